using WELDAZO.CraftLib;

namespace Craft
{
    public class FishingRodBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Fishing_Rod;

        public FishingRodBlock() : base(0, 16)
        {
        }
    }
}
