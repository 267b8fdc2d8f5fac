using WELDAZO.CraftLib;

namespace Craft
{
    public class ShearsBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Shears;

        public ShearsBlock() : base(0, 16)
        {
        }
    }
}
