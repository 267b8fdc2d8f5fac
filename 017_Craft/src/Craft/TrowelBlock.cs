using WELDAZO.CraftLib;

namespace Craft
{
    public class TrowelBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Trowel;

        public TrowelBlock() : base(0, 16)
        {
        }
    }
}
