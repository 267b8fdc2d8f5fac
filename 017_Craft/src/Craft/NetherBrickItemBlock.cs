using WELDAZO.CraftLib;

namespace Craft
{
    public class NetherBrickItemBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Nether_Brick_item;

        public NetherBrickItemBlock() : base(176)
        {
        }
    }
}
