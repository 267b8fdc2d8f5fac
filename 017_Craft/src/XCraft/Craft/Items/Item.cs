using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace XCraft.Craft.Items
{
    /// <summary>
    /// A stack of one kind of item as held in inventories and slots: its id and decor (the variant),
    /// its properties, how many it holds and where in the backpack it lies.
    /// </summary>
    public class Item
    {
        public int StackCount;
        public ItemId ItemId;
        public byte DecorId;
        /// <summary>
        /// Whether the item is a block that can be put into the world.
        /// </summary>
        public bool IsBlock;
        public ItemProperties ItemProperties;
        /// <summary>
        /// How long it feeds a furnace as fuel; 0 if it does not burn.
        /// </summary>
        public int BurningTime;
        public int MaxStackCount;
        public int ExperienceCount;
        /// <summary>
        /// Height and width of the placed block in sixteenths, 15 for a full block.
        /// </summary>
        public int Height;
        public int Width;
        /// <summary>
        /// The name given by the player; null or empty for none.
        /// </summary>
        public string ItemName;
        public ItemContainerType ContainerType;
        public int BackpackId = -1;

        public Item(int stackCount, ItemId itemId, int decorId, bool isBlock, ItemProperties itemProperties, int burningTime, int maxStackCount = 64, int experienceCount = 0, int height = 15, int width = 15, string itemName = "", ItemContainerType containerType = ItemContainerType.None)
        {
            StackCount = stackCount;
            ItemId = itemId;
            DecorId = (byte)decorId;
            IsBlock = isBlock;
            ItemProperties = itemProperties ?? new ItemProperties(null, null, null, null, null, null);
            BurningTime = burningTime;
            MaxStackCount = maxStackCount;
            ExperienceCount = experienceCount;
            Height = height;
            Width = width;
            ItemName = itemName;
            ContainerType = containerType;
        }

        public Item Clone()
        {
            return new Item(StackCount, ItemId, DecorId, IsBlock, ItemProperties.Clone(), BurningTime, MaxStackCount, ExperienceCount, Height, Width, ItemName, ContainerType)
            {
                BackpackId = BackpackId
            };
        }

        /// <summary>
        /// The cell value of the item put into the world.
        /// </summary>
        public int GetBlockValue()
        {
            return BlocksManager.Blocks[(int)ItemId].ConvertItemToBlockValue(this);
        }

        public bool IsSameItemDecorOnly(Item item)
        {
            return item != null && item.ItemId == ItemId && item.DecorId == DecorId;
        }

        /// <summary>
        /// Whether the two stack together: same id and decor, same potion, durability and
        /// enchantments.
        /// </summary>
        public bool IsSameItem(Item item)
        {
            if (!IsSameItemDecorOnly(item))
                return false;
            ItemProperties a = ItemProperties, b = item.ItemProperties;
            if (a.Potion.PotionType != b.Potion.PotionType || a.Potion.Lvl != b.Potion.Lvl || a.Durability != b.Durability
                || a.Enchantment.Enchantments.Count != b.Enchantment.Enchantments.Count)
                return false;
            for (int i = 0; i < a.Enchantment.Enchantments.Count; i++)
            {
                if (a.Enchantment.Enchantments[i].EnchantmentType != b.Enchantment.Enchantments[i].EnchantmentType
                    || a.Enchantment.Enchantments[i].Level != b.Enchantment.Enchantments[i].Level)
                    return false;
            }
            return true;
        }
    }
}
