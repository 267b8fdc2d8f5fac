using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class ChainLeggingsBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Chain_Leggings;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
