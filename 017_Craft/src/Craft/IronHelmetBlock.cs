using WELDAZO.CraftLib;
using XCraft.Craft.Items.Blocks.Equipment.ElephantArmor;

namespace Craft
{
    internal class IronHelmetBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.Iron_Helmet;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 143;
        }
    }
}
