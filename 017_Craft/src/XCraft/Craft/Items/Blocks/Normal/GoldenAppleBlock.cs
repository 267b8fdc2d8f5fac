/*
 * Golden apple held item from the second atlas, at texture slot 54. Initialize applies icon,
 * first-person and in-hand transforms, disables collision, placement and fluid blocking, sets
 * transparency with light attenuation 1, and silences every sound material.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class GoldenAppleBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Golden_Apple;

        public GoldenAppleBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Called before the overrides so the base defaults are replaced and not restored
            // afterwards.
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

            DefaultTextureSlot = 54;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
