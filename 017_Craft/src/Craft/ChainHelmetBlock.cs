using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class ChainHelmetBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Chain_Helmet;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
