using WELDAZO.CraftLib;

namespace Craft
{
    public class GlowstoneDustBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Glowstone_Dust;

        public GlowstoneDustBlock() : base(176)
        {
        }
    }
}
