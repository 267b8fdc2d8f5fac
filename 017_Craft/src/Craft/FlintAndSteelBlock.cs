using WELDAZO.CraftLib;

namespace Craft
{
    public class FlintAndSteelBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Flint_and_Steel;

        public FlintAndSteelBlock() : base(0, 16)
        {
        }
    }
}
