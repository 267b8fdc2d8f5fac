using WELDAZO.CraftLib;

namespace Craft
{
    public class OakFenceGateBlock : FenceGateBlock
    {
        public override ItemId ItemId => ItemId.Oak_fence_gate;

        public OakFenceGateBlock() : base(24)
        {
        }
    }
}
