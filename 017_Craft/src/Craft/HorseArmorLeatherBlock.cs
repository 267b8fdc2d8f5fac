using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class HorseArmorLeatherBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.HorseArmorLeather;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 127;
        }
    }
}
