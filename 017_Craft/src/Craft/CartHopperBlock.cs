using WELDAZO.CraftLib;

namespace Craft
{
    public class CartHopperBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.CartHopper;

        public CartHopperBlock() : base(75)
        {
        }
    }
}
