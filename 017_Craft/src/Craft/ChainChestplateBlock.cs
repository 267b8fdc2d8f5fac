using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class ChainChestplateBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Chain_Chestplate;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
