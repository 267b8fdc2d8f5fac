/*
 * Golden carrot as a non-placeable inventory item, in second-atlas slot 183. Initialize sets where
 * the model sits in icons, in first person and in the hand, clears collision, placement and
 * fluid-blocking flags, marks it transparent and mutes its sounds.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class GoldenCarrotBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Golden_Carrot;

        public GoldenCarrotBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Base initialization comes first, because reversing the order would let base defaults
            // win over these values.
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

            DefaultTextureSlot = 183;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
