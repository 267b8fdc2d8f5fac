namespace XCraft.Craft.Widgets.DynamicTabGroup
{
    /// <summary>
    /// The screen whose tab categories RestApiClient.RequestTabCategories asks for.
    /// </summary>
    public enum TabPanel
    {
        SharedWorlds
    }
}
