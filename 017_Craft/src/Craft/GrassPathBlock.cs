using WELDAZO.CraftLib;

namespace Craft
{
    public class GrassPathBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Grass_Path;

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
