using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 6 types, built on ItemId.Wood.
    /// </summary>
    public class WoodSlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeWood;

        public override int TypeCount => 6;

        public WoodSlopeBlock() : base(ItemId.Wood, 0) { }
    }
}
