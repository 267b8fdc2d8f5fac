using WELDAZO.CraftLib;

namespace Craft
{
    public class FlintBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Flint;

        public FlintBlock() : base(176)
        {
        }
    }
}
