namespace Craft
{
    /// <summary>
    /// A creative or furniture slot that stands for a group of Quantity items, shown when clicked.
    /// </summary>
    public class HiddenSlotContent
    {
        public bool IsCkliked;
        public int Quantity;
    }
}
