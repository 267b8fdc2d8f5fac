using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class IronLeggingsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Iron_Leggings;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
