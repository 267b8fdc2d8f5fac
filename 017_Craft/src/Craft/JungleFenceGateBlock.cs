using WELDAZO.CraftLib;

namespace Craft
{
    public class JungleFenceGateBlock : FenceGateBlock
    {
        public override ItemId ItemId => ItemId.Jungle_fence_gate;

        public JungleFenceGateBlock() : base(27)
        {
        }
    }
}
