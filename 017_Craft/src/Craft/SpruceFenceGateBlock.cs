using WELDAZO.CraftLib;

namespace Craft
{
    public class SpruceFenceGateBlock : FenceGateBlock
    {
        public override ItemId ItemId => ItemId.Spruce_fence_gate;

        public SpruceFenceGateBlock() : base(25)
        {
        }
    }
}
