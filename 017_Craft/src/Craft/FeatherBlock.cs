using WELDAZO.CraftLib;

namespace Craft
{
    public class FeatherBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Feather;

        public FeatherBlock() : base(75)
        {
        }
    }
}
