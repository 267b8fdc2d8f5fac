using WELDAZO.CraftLib;

namespace Craft
{
    public class NetherStarBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.NetherStar;

        public NetherStarBlock() : base(176)
        {
        }
    }
}
