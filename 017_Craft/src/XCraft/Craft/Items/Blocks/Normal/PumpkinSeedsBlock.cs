/*
 * Pumpkin seeds as a held-only item: second atlas, texture slot 216, never collidable or
 * placeable, and not a fluid blocker. Initialize adds icon, first-person and in-hand transforms,
 * transparency with light attenuation 1, and "None" for every sound material.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class PumpkinSeedsBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Pumpkin_Seeds;

        public PumpkinSeedsBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // Base setup runs first, and the lines after it overwrite its defaults.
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

            DefaultTextureSlot = 216;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
