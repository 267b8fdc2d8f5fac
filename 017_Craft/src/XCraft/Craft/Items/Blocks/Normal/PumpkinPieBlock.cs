/*
 * Pumpkin pie inventory item from the second atlas, at slot 181. Initialize places the model for
 * icon, first-person and in-hand rendering, clears collision, placement and fluid-blocking flags,
 * makes it transparent and turns off all four of its sounds.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class PumpkinPieBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Pumpkin_Pie;

        public PumpkinPieBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // This call must come before the overrides below, or base defaults would replace them.
            base.Initialize();

            DefaultIconViewOffset = new Vector3(0, 0, -1f);
            FirstPersonScale = 0.2f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(-10f, -5f, 0);
            InHandRotation = new Vector3(0, 0, 45f);

            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;

            DefaultTextureSlot = 181;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
