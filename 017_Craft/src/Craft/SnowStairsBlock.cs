using WELDAZO.CraftLib;

namespace Craft
{
    public class SnowStairsBlock : StairsBlock
    {
        public override ItemId ItemId => ItemId.Snow_Stairs;

        public SnowStairsBlock() : base(0)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.2f;
            HarvestTools = new[] { ToolType.None, ToolType.Shovel };
            ExplosionResilience = 1f;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
        }
    }
}
