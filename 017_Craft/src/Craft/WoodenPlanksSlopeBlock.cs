using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 6 types, built on ItemId.Wooden_Planks.
    /// </summary>
    public class WoodenPlanksSlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeWoodenPlanks;

        public override int TypeCount => 6;

        public WoodenPlanksSlopeBlock() : base(ItemId.Wooden_Planks, 0) { }
    }
}
