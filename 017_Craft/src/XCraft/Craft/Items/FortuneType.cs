namespace XCraft.Craft.Items
{
    /// <summary>
    /// How the fortune enchantment changes a loot entry: not at all, its chance, a count added or
    /// the count multiplied.
    /// </summary>
    public enum FortuneType
    {
        None,
        Chance,
        Additional,
        Multiplayer
    }
}
