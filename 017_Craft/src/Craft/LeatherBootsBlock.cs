using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class LeatherBootsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Leather_Boots;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 127;
        }
    }
}
