using WELDAZO.CraftLib;

namespace Craft
{
    public class CartChestBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.CartChest;

        public CartChestBlock() : base(75)
        {
        }
    }
}
