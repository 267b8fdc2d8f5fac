using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class GoldenChestplateBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Golden_Chestplate;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 159;
        }
    }
}
