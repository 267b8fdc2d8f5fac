/*
 * Wheat held item drawn from the second atlas at texture slot 20. Initialize positions the model
 * for icon, first person and hand, clears collision, placement and fluid-blocking flags, sets
 * transparency with light attenuation 1, and silences it.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class WheatBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Wheat;

        public WheatBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Called first so these values override the base ones.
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

            DefaultTextureSlot = 20;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
