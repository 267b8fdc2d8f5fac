/*
 * Melon seeds item kept off the world grid: second atlas, texture slot 215, no collision, no
 * placement, no fluid blocking. Initialize also positions the model for icon, first-person and
 * in-hand views and switches every sound material to "None".
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class MelonSeedsBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Melon_Seeds;

        public MelonSeedsBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Order matters here: base values are set by this call and then overwritten line by
            // line.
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

            DefaultTextureSlot = 215;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
