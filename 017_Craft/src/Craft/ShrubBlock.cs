using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class ShrubBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Shrub;

        public override int TypeCount => 3;

        public ShrubBlock() : base(14)
        {
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
