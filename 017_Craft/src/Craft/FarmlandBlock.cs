using WELDAZO.CraftLib;

namespace Craft
{
    public class FarmlandBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Farmland;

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
