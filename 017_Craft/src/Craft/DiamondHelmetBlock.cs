using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class DiamondHelmetBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Diamond_Helmet;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 111;
        }
    }
}
