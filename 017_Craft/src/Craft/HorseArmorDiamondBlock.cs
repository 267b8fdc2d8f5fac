using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class HorseArmorDiamondBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.HorseArmorDiamond;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 111;
        }
    }
}
