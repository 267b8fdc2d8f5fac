using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class SandBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Sand;

        public override int TypeCount => 2;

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

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
