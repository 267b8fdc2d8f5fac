namespace XCraft.Craft.Inventory
{
    /// <summary>
    /// How an item leaves the player: dropped at the feet or thrown ahead.
    /// </summary>
    public enum ThrowItemType
    {
        DropNearPlayer,
        ThrowForwardPlayer
    }
}
