using WELDAZO.CraftLib;

namespace Craft
{
    public class LeatherBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Leather;

        public LeatherBlock() : base(75)
        {
        }
    }
}
