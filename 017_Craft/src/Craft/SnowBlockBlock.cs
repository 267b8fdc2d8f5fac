using WELDAZO.CraftLib;

namespace Craft
{
    public class SnowBlockBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Snow_Block;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.2f;
            HarvestTools = new[] { ToolType.None, ToolType.Shovel };
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 1f;
        }
    }
}
