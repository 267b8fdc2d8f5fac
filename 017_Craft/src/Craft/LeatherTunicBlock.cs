using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class LeatherTunicBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Leather_Tunic;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 127;
        }
    }
}
