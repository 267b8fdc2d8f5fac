using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class CrossbowBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Crossbow;

        public override int TypeCount => 3;

        public CrossbowBlock() : base(0, 16)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            IsAimable = true;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
