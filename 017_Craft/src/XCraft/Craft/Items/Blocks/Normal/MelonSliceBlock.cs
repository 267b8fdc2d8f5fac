/*
 * Melon slice, registered as ItemId.Melon and displayed from the second atlas at texture slot 217.
 * Initialize tunes icon, first-person and in-hand placement, makes the item non-collidable and
 * unplaceable, lets it pass fluids and placement, and mutes all sounds.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class MelonSliceBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Melon;

        public MelonSliceBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Base defaults are applied first so that every value below takes precedence.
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

            DefaultTextureSlot = 217;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
