using WELDAZO.CraftLib;

namespace Craft
{
    public class ClayBlockBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Clay_Block;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.6f;
            HarvestTools = new[] { ToolType.None, ToolType.Shovel };
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 3f;
        }
    }
}
