/*
 * Defines the egg item as a flat, non-placeable held sprite from the second atlas at texture slot
 * 91. It differs from the plain food items by being aimable.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
    public class NormalEggBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Egg;

        public NormalEggBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // Set right after the base setup. It marks the egg as aimable, a flag none of the
            // other items here set.
            IsAimable = true;
            DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
            FirstPersonScale = 0.2f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(-10f, -5f, 0f);
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            // Texture slot in the atlas chosen by the constructor.
            DefaultTextureSlot = 91;
            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
