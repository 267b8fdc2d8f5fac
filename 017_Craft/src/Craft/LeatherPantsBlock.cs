using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class LeatherPantsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Leather_Pants;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 127;
        }
    }
}
