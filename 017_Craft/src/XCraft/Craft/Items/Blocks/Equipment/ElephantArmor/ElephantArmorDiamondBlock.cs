/*
 * Diamond elephant armor takes all its setup from ElephantArmorBlock and adds only its ItemId and
 * texture slot 111.
 */
namespace XCraft.Craft.Items.Blocks.Equipment.ElephantArmor
{
    using WELDAZO.CraftLib;

    internal class ElephantArmorDiamondBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.ElephantArmorDiamond;

        public override void Initialize()
        {
            base.Initialize();

            DefaultTextureSlot = 111;
        }
    }
}
