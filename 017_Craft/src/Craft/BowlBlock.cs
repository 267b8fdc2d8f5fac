using WELDAZO.CraftLib;

namespace Craft
{
    public class BowlBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Bowl;

        public BowlBlock() : base(75)
        {
        }
    }
}
