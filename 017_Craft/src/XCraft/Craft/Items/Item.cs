namespace XCraft.Craft.Items
{
    /// <summary>
    /// A stack of one kind of item as held in inventories and slots.
    /// </summary>
    public class Item
    {
    }
}
