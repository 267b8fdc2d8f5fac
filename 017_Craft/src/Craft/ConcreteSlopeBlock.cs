using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 16 types, built on ItemId.Concrete.
    /// </summary>
    public class ConcreteSlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeConcrete;

        public override int TypeCount => 16;

        public ConcreteSlopeBlock() : base(ItemId.Concrete, 0) { }
    }
}
