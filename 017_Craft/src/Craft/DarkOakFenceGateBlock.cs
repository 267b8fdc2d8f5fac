using WELDAZO.CraftLib;

namespace Craft
{
    public class DarkOakFenceGateBlock : FenceGateBlock
    {
        public override ItemId ItemId => ItemId.Dark_Oak_fence_gate;

        public DarkOakFenceGateBlock() : base(30)
        {
        }
    }
}
