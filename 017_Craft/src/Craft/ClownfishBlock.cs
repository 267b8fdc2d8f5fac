using WELDAZO.CraftLib;

namespace Craft
{
    public class ClownfishBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Clownfish;

        public ClownfishBlock() : base(107)
        {
        }
    }
}
