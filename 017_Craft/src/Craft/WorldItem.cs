/*
 * Represents an item lying in the world, with its position, velocity, creation time and light.
 * ItemId, Block and Value are derived from the held Item, and fall back to Air and 0 when there is
 * none. LoadItem reads the entry "Item<index>" from a saved dictionary and rebuilds the Item
 * either from a stored block value or from the entry itself.
 */
using Core;
using System.Globalization;
using System.Runtime;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class WorldItem
    {
        public bool CanBeAddedToInventory = true;

        public Item Item;

        public Vector3 Position;

        public Vector3 Velocity;

        public double CreationTime;

        public int Light;

        public ItemId ItemId
        {
            get
            {
                if (Item == null)
                {
                    return ItemId.Air;
                }
                return Item.ItemId;
            }
        }

        /// <summary>
        /// Indexes BlocksManager.Blocks by the id cast to short; with no Item this is the Air
        /// entry.
        /// </summary>
        public Block Block => BlocksManager.Blocks[(short)ItemId];

        public virtual bool ToRemove { get; set; }

        public int Value
        {
            get
            {
                if (Item != null)
                {
                    return Item.GetBlockValue();
                }
                return 0;
            }
        }

        public virtual void LoadItem(ValuesDictionary valuesDictionary, int worldItemIndex)
        {
            Item item = null;
            // The key uses invariant culture, so index 3 always gives "Item3". A missing entry
            // yields null, and Item ends up null.
            ValuesDictionary valuesDictionary2 = valuesDictionary.GetValue("Item" + worldItemIndex.ToString(CultureInfo.InvariantCulture), (ValuesDictionary)null);
            if (valuesDictionary2 != null)
            {
                // The "Value" key is looked up on the outer dictionary passed in, while the
                // properties below come from the per-item entry.
                if (valuesDictionary.TryGetValue<int>("Value", out object val))
                {
                    item = XCraft.Craft.Items.Item.GetItemFromBlockValue((int)val, 1023);
                    // A null result from the block value skips property loading and leaves Item
                    // null.
                    if (item != null)
                    {
                        item.LoadItemProperties(valuesDictionary2);
                    }
                }
                else
                {
                    item = XCraft.Craft.Items.Item.LoadItem(valuesDictionary2);
                }
            }
            // Item is assigned even when nothing was loaded, so a missing entry clears any earlier
            // item.
            Item = item;
        }
    }
}
