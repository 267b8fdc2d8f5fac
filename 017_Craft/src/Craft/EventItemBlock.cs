using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class EventItemBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.EventItem;

        public override int TypeCount => 3;

        public EventItemBlock() : base(75)
        {
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
