namespace XCraft.Craft.Items
{
    /// <summary>
    /// A loot table: each entry is rolled on its own.
    /// </summary>
    public class LootData
    {
        public LootItem[] LootItems;
    }
}
