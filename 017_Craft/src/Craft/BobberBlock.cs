using WELDAZO.CraftLib;

namespace Craft
{
    public class BobberBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Bobber;

        public BobberBlock() : base(75)
        {
        }
    }
}
