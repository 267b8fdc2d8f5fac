using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class IronBootsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Iron_Boots;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
