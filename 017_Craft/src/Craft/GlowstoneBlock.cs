using WELDAZO.CraftLib;

namespace Craft
{
    public class GlowstoneBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Glowstone;

        public override int GetEmittedLightAmount(int value) => 15;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.3f;
            DefaultTextureSlot = 352;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Glass";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 1.5f;
        }
    }
}
