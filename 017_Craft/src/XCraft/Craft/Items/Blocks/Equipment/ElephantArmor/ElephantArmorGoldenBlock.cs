/*
 * Golden elephant armor reuses the ElephantArmorBlock setup unchanged and supplies only its ItemId
 * and texture slot 159.
 */
namespace XCraft.Craft.Items.Blocks.Equipment.ElephantArmor
{
    using WELDAZO.CraftLib;

    internal class ElephantArmorGoldenBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.ElephantArmorGolden;

        public override void Initialize()
        {
            base.Initialize();

            DefaultTextureSlot = 159;
        }
    }
}
