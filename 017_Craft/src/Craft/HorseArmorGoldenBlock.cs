using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class HorseArmorGoldenBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.HorseArmorGolden;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 159;
        }
    }
}
