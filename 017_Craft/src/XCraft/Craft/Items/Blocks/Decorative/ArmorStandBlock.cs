/*
 * Armor stand inventory item drawn from the third atlas at texture slot 206. Initialize replaces
 * base defaults with icon, in-hand and first-person transforms, gives it a "Common" place sound
 * while turning the other sounds off, and makes it unplaceable.
 */
namespace XCraft.Craft.Items.Blocks.Decorative
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    internal class ArmorStandBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Armor_Stand;

        public ArmorStandBlock() : base(AtlasNumber.Third)
        {
        }

        public override void Initialize()
        {
            // Runs first so the assignments below replace the base defaults.
            base.Initialize();

            DefaultIconViewScale = 1f;
            DefaultIconBlockOffset = new Vector3(0, 0.15f, 0);
            InHandOffset = new Vector3(-0.15f, 0.07f, 0);
            InHandScale = 0.35f;
            FirstPersonOffset = new Vector3(-0.8f, -0.50f, -1.35f);
            InHandRotation = new Vector3(30, 0, 0);
            FirstPersonScale = 0.3f;

            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
            DefaultTextureSlot = 206;
            IsPlaceable = false;
        }
    }
}
