using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class GoldenBootsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Golden_Boots;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 159;
        }
    }
}
