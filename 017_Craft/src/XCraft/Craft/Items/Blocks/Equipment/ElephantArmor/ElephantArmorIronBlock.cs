/*
 * Iron elephant armor matches the shared ElephantArmorBlock setup except for its ItemId and
 * texture slot 143.
 */
namespace XCraft.Craft.Items.Blocks.Equipment.ElephantArmor
{
    using WELDAZO.CraftLib;

    internal class ElephantArmorIronBlock : ElephantArmorBlock
    {
        public override ItemId ItemId => ItemId.ElephantArmorIron;

        public override void Initialize()
        {
            base.Initialize();

            DefaultTextureSlot = 143;
        }
    }
}
