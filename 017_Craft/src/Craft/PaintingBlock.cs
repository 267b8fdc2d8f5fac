using WELDAZO.CraftLib;

namespace Craft
{
    public class PaintingBlock : FlatBlock
    {
        public override ItemId ItemId => ItemId.Painting;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0f;
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
        }
    }
}
