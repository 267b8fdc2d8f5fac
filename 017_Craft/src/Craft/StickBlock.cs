using WELDAZO.CraftLib;

namespace Craft
{
    public class StickBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Stick;

        public StickBlock() : base(75)
        {
        }
    }
}
