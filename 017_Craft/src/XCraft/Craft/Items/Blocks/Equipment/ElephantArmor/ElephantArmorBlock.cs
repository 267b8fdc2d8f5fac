/*
 * Abstract base for elephant armor items on the third atlas. Initialize sets the shared
 * transforms, makes the item non-collidable, unplaceable, placement-transparent and not
 * fluid-blocking, and silences every sound. Subclasses supply ItemId and DefaultTextureSlot.
 */
namespace XCraft.Craft.Items.Blocks.Equipment.ElephantArmor
{
    using Core;
    using Types;

    internal abstract class ElephantArmorBlock : ItemBaseDisplay
    {
        public ElephantArmorBlock() : base(AtlasNumber.Third)
        {
        }

        public override void Initialize()
        {
            // Base defaults are set first. Subclasses call this method and then set their texture
            // slot after it.
            base.Initialize();

            DefaultIconViewOffset = new Vector3(0, 0, -1f);
            DefaultIconViewScale = 0.8f;
            FirstPersonScale = 0.36f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(0, 0, 20);
            InHandScale = 0.35f;
            InHandOffset = new Vector3(0, 0.05f, -0.15f);
            InHandRotation = new Vector3(60, 0, 0);

            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
