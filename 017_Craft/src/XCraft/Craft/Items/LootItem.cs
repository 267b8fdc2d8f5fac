namespace XCraft.Craft.Items
{
    /// <summary>
    /// One entry of a loot table: the item, how many (MinCount..MaxCount, or ExpMinCount..ExpMaxCount
    /// for experience), how likely, and how fortune and silk touch change it.
    /// </summary>
    public class LootItem
    {
        public Item Item;
        public int MinCount;
        public int MaxCount;
        public float Probability;
        public LootType LootType;
        public FortuneType FortuneType;
        public int ExpMinCount;
        public int ExpMaxCount;
        /// <summary>
        /// Dropped only when broken with silk touch.
        /// </summary>
        public bool SilkTouch;
    }
}
