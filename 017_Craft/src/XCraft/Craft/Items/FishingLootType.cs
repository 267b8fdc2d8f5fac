namespace XCraft.Craft.Items
{
    /// <summary>
    /// Which band a fishing cast fell into.
    /// </summary>
    public enum FishingLootType
    {
        None,
        Fish,
        Treasure,
        Garbage
    }
}
