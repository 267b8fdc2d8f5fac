using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// A gift box; opened, it gives what DropSet draws for its type.
    /// </summary>
    public class GiftBoxBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.GiftBox;

        public override int TypeCount => 12;

        public GiftBoxBlock() : base(75)
        {
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
