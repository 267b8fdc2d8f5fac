using WELDAZO.CraftLib;

namespace Craft
{
    public class SoulSandBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Soul_Sand_Block;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.5f;
            HarvestTools = new[] { ToolType.None, ToolType.Shovel };
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 2.5f;
        }
    }
}
