using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class HorseArmorIronBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.HorseArmorIron;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
