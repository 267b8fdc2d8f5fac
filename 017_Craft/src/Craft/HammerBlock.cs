using WELDAZO.CraftLib;

namespace Craft
{
    public class HammerBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Hammer;

        public HammerBlock() : base(0, 16)
        {
        }
    }
}
