using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class GoldenLeggingsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Golden_Leggings;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 159;
        }
    }
}
