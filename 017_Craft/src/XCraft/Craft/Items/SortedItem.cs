using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    /// <summary>
    /// One ingredient of a recipe with the count it needs. Without ConsiderDecor any decor of the
    /// ItemId counts.
    /// </summary>
    public class SortedItem
    {
        public ItemId ItemId;
        public byte DecorId;
        public int PotionLevel;
        public int StackCount;
        public bool ConsiderDecor;
    }
}
