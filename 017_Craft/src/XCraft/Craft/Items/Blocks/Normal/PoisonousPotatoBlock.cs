/*
 * Poisonous potato as a display-only item, in second-atlas slot 184. Initialize overrides base
 * view transforms for icon, first person and hand, disables collision, placement and fluid
 * blocking, sets transparency with light attenuation 1, and silences its sounds.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class PoisonousPotatoBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Poisonous_Potato;

        public PoisonousPotatoBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Keep this call above the assignments, or base defaults would overwrite them.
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

            DefaultTextureSlot = 184;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
