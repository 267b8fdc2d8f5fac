using WELDAZO.CraftLib;

namespace Craft
{
    public class StringBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.String;

        public StringBlock() : base(75)
        {
        }
    }
}
