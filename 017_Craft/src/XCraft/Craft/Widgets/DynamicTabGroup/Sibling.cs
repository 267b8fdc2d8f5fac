namespace XCraft.Craft.Widgets.DynamicTabGroup
{
    /// <summary>
    /// Where a local tab goes in the row of server tabs.
    /// </summary>
    public enum Sibling
    {
        First,
        Last,
    }
}
