using WELDAZO.CraftLib;

namespace Craft
{
    public class NetherWartBlockBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Nether_Wart_Block;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 1f;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 5f;
        }
    }
}
