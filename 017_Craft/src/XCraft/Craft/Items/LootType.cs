namespace XCraft.Craft.Items
{
    /// <summary>
    /// How a loot entry is rolled; Common (the default) rolls a count, the others one item.
    /// </summary>
    public enum LootType
    {
        Common,
        Uncommon,
        Rare,
        Equiped,
        Experience
    }
}
