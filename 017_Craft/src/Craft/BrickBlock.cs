using WELDAZO.CraftLib;

namespace Craft
{
    public class BrickBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Brick;

        public BrickBlock() : base(176)
        {
        }
    }
}
