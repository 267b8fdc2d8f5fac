using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class DiamondChestplateBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Chestplate;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 111;
        }
    }
}
