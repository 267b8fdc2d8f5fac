using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class ChainBootsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Chain_Boots;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
