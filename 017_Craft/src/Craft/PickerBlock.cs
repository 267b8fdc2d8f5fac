using WELDAZO.CraftLib;

namespace Craft
{
    public class PickerBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Picker;

        public PickerBlock() : base(0, 16)
        {
        }
    }
}
