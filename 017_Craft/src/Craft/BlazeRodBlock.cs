using WELDAZO.CraftLib;

namespace Craft
{
    public class BlazeRodBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Blaze_Rod;

        public BlazeRodBlock() : base(75)
        {
        }
    }
}
