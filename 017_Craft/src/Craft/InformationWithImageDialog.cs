using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// A question about an item, with the item's icon above the message and two buttons (see TwoButtonInformationDialog).
    /// </summary>
    public class InformationWithImageDialog : TwoButtonInformationDialog
    {
        public InformationWithImageDialog(Item item)
            : base("InformationWithImageDialog")
        {
            Children.Find<BlockIconWidget>("ItemIcon").Item = item;
        }
    }
}
