using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 7 types, built on ItemId.Stone.
    /// </summary>
    public class StoneSlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeStone;

        public override int TypeCount => 7;

        public StoneSlopeBlock() : base(ItemId.Stone, 0) { }
    }
}
