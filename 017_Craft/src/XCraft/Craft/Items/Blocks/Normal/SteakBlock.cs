/*
 * Steak as a display-only item from the second atlas, at texture slot 57. Initialize sets icon,
 * first-person and in-hand transforms, makes it non-collidable, unplaceable and
 * non-fluid-blocking, marks it transparent and sets every sound material to "None".
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class SteakBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Steak;

        public SteakBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // This call must run before the overrides, which replace its defaults.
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

            DefaultTextureSlot = 57;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
