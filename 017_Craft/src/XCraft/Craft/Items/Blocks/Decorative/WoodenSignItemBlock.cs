/*
 * Behaves exactly like WoodenPostedSignBlock but reports ItemId.Sign_item.
 */
namespace XCraft.Craft.Items.Blocks.Decorative
{
    using WELDAZO.CraftLib;

    internal class WoodenSignItemBlock : global::Craft.WoodenPostedSignBlock
    {
        public override ItemId ItemId => ItemId.Sign_item;
    }
}
