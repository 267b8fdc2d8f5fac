using WELDAZO.CraftLib;

namespace Craft
{
    public class EmeraldBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Emerald;

        public EmeraldBlock() : base(176)
        {
        }
    }
}
