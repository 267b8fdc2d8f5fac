using WELDAZO.CraftLib;

namespace Craft
{
    public class AcaciaFenceGateBlock : FenceGateBlock
    {
        public override ItemId ItemId => ItemId.Acacia_fence_gate;

        public AcaciaFenceGateBlock() : base(28)
        {
        }
    }
}
