using WELDAZO.CraftLib;

namespace Craft
{
    public class GlassBottleBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Glass_Bottle;

        public GlassBottleBlock() : base(75)
        {
        }
    }
}
