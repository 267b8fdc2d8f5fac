using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class GoldenHelmetBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Golden_Helmet;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 159;
        }
    }
}
