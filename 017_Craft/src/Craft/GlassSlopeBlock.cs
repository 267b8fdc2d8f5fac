using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slope form with 17 types, built on ItemId.Glass.
    /// </summary>
    public class GlassSlopeBlock : SlopeBlock
    {
        public override ItemId ItemId => ItemId.SlopeGlass;

        public override int TypeCount => 17;

        public GlassSlopeBlock() : base(ItemId.Glass, 1) { }
    }
}
