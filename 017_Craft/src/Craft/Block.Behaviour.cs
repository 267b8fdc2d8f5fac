using System.Collections.Generic;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// How a block is dug, aimed and dropped.
    /// </summary>
    public abstract partial class Block
    {
        /// <summary>
        /// Digging resistance; 0 breaks at once.
        /// </summary>
        public float Hardness;

        /// <summary>
        /// Whether the item is thrown by aiming it (like an egg) rather than used at once.
        /// </summary>
        public bool IsAimable;

        /// <summary>
        /// What breaking oldValue drops: the block's own item, one.
        /// </summary>
        public virtual void GetDropValues(int oldValue, ComponentPlayer componentPlayer, List<BlockDropValue> dropValues)
        {
            Item item = ConvertBlockValueToItem(oldValue);
            if (item != null)
            {
                dropValues.Add(new BlockDropValue { Item = item, Count = 1 });
            }
        }

        /// <summary>
        /// The item of a cell value: its id and its variant; null when the catalogue has none.
        /// </summary>
        public virtual Item ConvertBlockValueToItem(int value)
        {
            return ItemSet.GetItemClone((ItemId)(short)Terrain.ExtractContents(value), (byte)GetType(Terrain.ExtractData(value)), 1);
        }
    }
}
