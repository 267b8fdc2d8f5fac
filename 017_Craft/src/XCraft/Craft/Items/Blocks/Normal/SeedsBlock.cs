/*
 * Seeds item (ItemId.Seeds) on the second atlas at slot 21, kept as a held item. It has no
 * collision, no placement and no fluid blocking, is transparent and silent, and has its own icon,
 * first-person and in-hand transforms.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class SeedsBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Seeds;

        public SeedsBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Base setup runs first and is overridden by the assignments below.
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

            DefaultTextureSlot = 21;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }

        /// <summary>
        /// Returns a constant 4 regardless of the item given.
        /// </summary>
        public override int GetHiddenSlotContent(Item item) => 4;
    }
}
