using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 16 variants, built on ItemId.Concrete_Powder.
    /// </summary>
    public class ConcretePowderSlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeConcretePowder;

        public override int TypeCount => 16;

        public ConcretePowderSlopeBlock() : base(ItemId.Concrete_Powder, 0) { }
    }
}
