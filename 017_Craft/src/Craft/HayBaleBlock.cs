using WELDAZO.CraftLib;

namespace Craft
{
    public class HayBaleBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Hay_Bale;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.5f;
            DefaultTextureSlot = 233;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Pumpkin";
            FootstepSoundMaterial = "Leaves";
            ExplosionResilience = 2.5f;
            FireEncouragement = 0.6f;
            Flammability = 0.2f;
        }
    }
}
