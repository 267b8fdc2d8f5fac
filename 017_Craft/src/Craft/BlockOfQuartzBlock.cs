using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class BlockOfQuartzBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Block_of_Quartz;

        public override int TypeCount => 3;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.8f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 286;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 4f;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
