using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class RocketBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Rocket;

        public override int TypeCount => 51;

        public RocketBlock() : base(75)
        {
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
