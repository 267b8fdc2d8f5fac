using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class DiamondBootsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Boots;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 111;
        }
    }
}
