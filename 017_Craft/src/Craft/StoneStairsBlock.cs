using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Stairs of the seven stones, as hard as the stone brick stairs.
    /// </summary>
    public class StoneStairsBlock : StoneBrickStairsBlock
    {
        public override ItemId ItemId => ItemId.Stone_Stairs;

        public override int TypeCount => 7;

        public StoneStairsBlock() : base(new[] { 16, 17, 18, 19, 20, 21, 22 })
        {
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
