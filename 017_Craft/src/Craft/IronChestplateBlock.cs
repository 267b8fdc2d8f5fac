using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class IronChestplateBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Iron_Chestplate;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
