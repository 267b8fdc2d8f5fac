/*
 * Raw beef held item, in second-atlas slot 56. Initialize layers view transforms for icon, first
 * person and hand over the base, turns off collision, placement and fluid blocking, sets
 * transparency with light attenuation 1, and mutes its sounds.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class RawBeefBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Raw_Beef;

        public RawBeefBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Base initialization has to run before the overrides that follow it.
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

            DefaultTextureSlot = 56;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
