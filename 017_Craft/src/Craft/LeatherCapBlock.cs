using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class LeatherCapBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Leather_Cap;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 127;
        }
    }
}
