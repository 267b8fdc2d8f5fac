using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 16 types, built on ItemId.Wool.
    /// </summary>
    public class WoolSlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeWool;

        public override int TypeCount => 16;

        public WoolSlopeBlock() : base(ItemId.Wool, 0) { }
    }
}
