using WELDAZO.CraftLib;

namespace Craft
{
    public class ClayBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Clay;

        public ClayBlock() : base(75)
        {
        }
    }
}
