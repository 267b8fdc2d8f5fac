/*
 * Leather elephant armor uses the shared ElephantArmorBlock setup plus its own ItemId and texture
 * slot 127.
 */
namespace XCraft.Craft.Items.Blocks.Equipment.ElephantArmor
{
    using WELDAZO.CraftLib;

    internal class ElephantArmorLeatherBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.ElephantArmorLeather;

        public override void Initialize()
        {
            base.Initialize();

            DefaultTextureSlot = 127;
        }

        /// <summary>
        /// Returns 4 for every item and ignores the argument.
        /// </summary>
        public override int GetHiddenSlotContent(Item item) => 4;
    }
}
