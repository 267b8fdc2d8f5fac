using WELDAZO.CraftLib;

namespace Craft
{
    public class CobwebBlock : CrossBlock
    {
        public override ItemId ItemId => ItemId.Cobweb;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            IsFluidBlocker = false;
            IsTransparent = true;
            DefaultTextureSlot = 14;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
        }
    }
}
