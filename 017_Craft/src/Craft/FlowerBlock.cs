using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class FlowerBlock : PlantBlock
    {
        public override ItemId ItemId => ItemId.Flower;

        public override int TypeCount => 9;

        public FlowerBlock() : base(14)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            FireEncouragement = 0.6f;
            Flammability = 1f;
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
