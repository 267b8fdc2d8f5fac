/*
 * Glistering melon as an inventory-only item on the second atlas, at texture slot 228. Initialize
 * adds icon, first-person and in-hand transforms, turns off collision, placement and fluid
 * blocking, marks it transparent and mutes all four sound materials.
 */
namespace XCraft.Craft.Items.Blocks.Normal
{
    using Core;
    using WELDAZO.CraftLib;
    using Types;

    public class GlisteringMelonBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Glistering_Melon;

        public GlisteringMelonBlock() : base(AtlasNumber.Second)
        {
        }

        public override void Initialize()
        {
            // This call must stay first: the base sets defaults and the assignments below
            // overwrite them.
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

            DefaultTextureSlot = 228;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
