namespace XCraft.Craft.Widgets
{
    /// <summary>
    /// The kinds of in-game window (GameWindowWidget.WindowWidgetType).
    /// </summary>
    public enum GameWindowWidgetType
    {
        BackpackPanel,
        ClothingPanel,
        CraftingPanel,
        CreateBlueprint,
        CreativeInventoryPanel,
        Elephant,
        EnchantmentTable,
        Furniture,
        InternalWiki,
        PlaceBlueprint,
        UploadingWorlds,
        Chest,
        Furnace,
        Blueprints,
        Sign
    }
}
