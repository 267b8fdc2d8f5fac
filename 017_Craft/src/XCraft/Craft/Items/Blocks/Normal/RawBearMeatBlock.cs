/*
 * Raw bear meat, ItemId.Raw_Bear, as a display item from the second atlas at texture slot 234.
 * Initialize positions the model for icon, first person and hand, removes collision, placement and
 * fluid blocking, marks it transparent and silences it.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class RawBearMeatBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Raw_Bear;

        public RawBearMeatBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Calling the base first lets these values replace its defaults.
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

            DefaultTextureSlot = 234;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
