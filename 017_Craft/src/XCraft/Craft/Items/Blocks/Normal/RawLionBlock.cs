/*
 * Raw lion meat, ItemId.Raw_Lion, shown from the second atlas at texture slot 251. Initialize sets
 * icon, first-person and in-hand transforms, clears collision, placement and fluid-blocking flags,
 * marks it transparent and sets each sound material to "None".
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class RawLionBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Raw_Lion;

        public RawLionBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Keep this call first, because the later lines depend on overwriting what the base
            // assigns.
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

            DefaultTextureSlot = 251;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
