using WELDAZO.CraftLib;

namespace Craft
{
    public class CartTNTBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.CartTNT;

        public CartTNTBlock() : base(75)
        {
        }
    }
}
