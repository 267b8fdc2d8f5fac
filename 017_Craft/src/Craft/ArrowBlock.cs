using WELDAZO.CraftLib;

namespace Craft
{
    public class ArrowBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Arrow;

        public ArrowBlock() : base(75)
        {
        }
    }
}
