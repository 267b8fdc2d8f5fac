using WELDAZO.CraftLib;

namespace Craft
{
    public class CoinBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Coin;

        public CoinBlock() : base(75)
        {
        }
    }
}
