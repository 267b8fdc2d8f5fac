using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class StainedClayBlock : PaintedCubeBlock
    {
        public override ItemId ItemId => ItemId.Stained_Clay;

        public override int TypeCount => 16;

        public StainedClayBlock() : base(360, false)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 1.25f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultTextureSlot = 91;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
