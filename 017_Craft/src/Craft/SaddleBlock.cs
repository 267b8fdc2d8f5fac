using WELDAZO.CraftLib;

namespace Craft
{
    public class SaddleBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Saddle;

        public SaddleBlock() : base(75)
        {
        }
    }
}
