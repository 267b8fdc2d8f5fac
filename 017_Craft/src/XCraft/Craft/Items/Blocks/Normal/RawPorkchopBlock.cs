/*
 * Raw porkchop as a held food item, in second-atlas slot 103. Initialize positions it for icon,
 * first-person and in-hand views, disables collision, placement and fluid blocking, and makes it
 * transparent and silent.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class RawPorkchopBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Raw_Porkchop;

        public RawPorkchopBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Base runs first so the overrides below take effect.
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

            DefaultTextureSlot = 103;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }

        /// <summary>
        /// Returns 12 for any item and ignores the argument.
        /// </summary>
        public override int GetHiddenSlotContent(Item item) => 12;
    }
}
