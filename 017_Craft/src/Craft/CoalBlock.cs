using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class CoalBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Coal;

        public override int TypeCount => 2;

        public CoalBlock() : base(176)
        {
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
