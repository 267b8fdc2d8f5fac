using WELDAZO.CraftLib;

namespace Craft
{
    public class BirchFenceGateBlock : FenceGateBlock
    {
        public override ItemId ItemId => ItemId.Birch_fence_gate;

        public BirchFenceGateBlock() : base(26)
        {
        }
    }
}
