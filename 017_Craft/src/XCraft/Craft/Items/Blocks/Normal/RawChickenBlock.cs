/*
 * Raw chicken inventory item drawn from the second atlas at texture slot 116. Initialize gives it
 * icon, first-person and in-hand transforms, makes it non-collidable, unplaceable and
 * non-fluid-blocking, makes it transparent, and silences all four sound materials.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class RawChickenBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Raw_Chicken;

        public RawChickenBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Base defaults are written here and then replaced by the values below.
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

            DefaultTextureSlot = 116;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
