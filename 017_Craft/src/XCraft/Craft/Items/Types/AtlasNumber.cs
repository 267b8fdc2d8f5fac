namespace XCraft.Craft.Items.Types
{
    /// <summary>
    /// Which items texture atlas an item's icon slots index into.
    /// </summary>
    public enum AtlasNumber
    {
        First,
        Second,
        Third
    }
}
