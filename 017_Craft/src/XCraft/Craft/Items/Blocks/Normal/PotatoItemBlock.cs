/*
 * Potato item on the second atlas, at texture slot 186, set up like a held food. It gets view
 * transforms for icon, first person and hand, has no collision, placement or fluid blocking, and
 * is transparent and silent.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class PotatoItemBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Potato_Item;

        public PotatoItemBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Runs first so each assignment below replaces the matching base default.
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

            DefaultTextureSlot = 186;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }

        /// <summary>
        /// Always returns 6, whatever item is passed.
        /// </summary>
        public override int GetHiddenSlotContent(Item item) => 6;
    }
}
