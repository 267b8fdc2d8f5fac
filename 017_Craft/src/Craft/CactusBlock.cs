using WELDAZO.CraftLib;

namespace Craft
{
    public class CactusBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Cactus;

        /// <summary>
        /// A cactus breaks beside a block that is solid.
        /// </summary>
        public static bool CanDestroyCactus(int neighborValue)
        {
            return BlocksManager.Blocks[Terrain.ExtractContents(neighborValue)].GetCollidable(neighborValue);
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.4f;
            DefaultTextureSlot = 233;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Pumpkin";
            FootstepSoundMaterial = "Leaves";
            ExplosionResilience = 2f;
        }
    }
}
