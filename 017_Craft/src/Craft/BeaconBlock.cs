using WELDAZO.CraftLib;

namespace Craft
{
    public class BeaconBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Beacon;

        public override int GetEmittedLightAmount(int value) => 15;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            DefaultTextureSlot = 352;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Glass";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 1000f;
        }
    }
}
