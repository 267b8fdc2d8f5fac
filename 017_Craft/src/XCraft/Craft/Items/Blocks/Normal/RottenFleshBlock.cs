/*
 * Rotten flesh inventory item on the second atlas, at texture slot 122. Initialize overrides view
 * transforms for icon, first person and hand, switches off collision, placement and fluid
 * blocking, sets transparency with light attenuation 1, and mutes its sounds.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class RottenFleshBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Rotten_Flesh;

        public RottenFleshBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // This call precedes every override, and moving it later would bring back the base
            // defaults.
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

            DefaultTextureSlot = 122;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
