using WELDAZO.CraftLib;

namespace Craft
{
    public class HandBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Hand;

        public HandBlock() : base(75)
        {
        }
    }
}
