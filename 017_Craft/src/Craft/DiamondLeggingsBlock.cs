using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class DiamondLeggingsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Leggings;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 111;
        }
    }
}
