using WELDAZO.CraftLib;

namespace Craft
{
    public class XpOrbBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.XpOrb;

        public XpOrbBlock() : base(75)
        {
        }
    }
}
