using WELDAZO.CraftLib;

namespace Craft
{
    public class DiamondBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Diamond;

        public DiamondBlock() : base(176)
        {
        }
    }
}
