using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 16 types, built on ItemId.Stained_Clay.
    /// </summary>
    public class StainedClaySlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeStainedClay;

        public override int TypeCount => 16;

        public StainedClaySlopeBlock() : base(ItemId.Stained_Clay, 0) { }
    }
}
