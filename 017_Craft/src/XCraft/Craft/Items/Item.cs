using System;
using Craft;
using TemplatesDatabase;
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
        /// <summary>
        /// Tells apart the items lying in the world (pickables), also across the network.
        /// </summary>
        public Guid Guid;

        /// <summary>
        /// What GetDescription adds to the name.
        /// </summary>
        public enum CustomItemDescriptionType
        {
            None,
            /// <summary>
            /// The first enchantment and its level on a second line.
            /// </summary>
            OneEnchantsInDescription
        }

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
                BackpackId = BackpackId,
                Guid = Guid
            };
        }

        /// <summary>
        /// The name shown for the item: the name the player gave it (unless withItemName is false)
        /// or its localized name.
        /// </summary>
        public string GetDescription(CustomItemDescriptionType descriptionType = CustomItemDescriptionType.None, bool withItemName = true)
        {
            string description = withItemName && !string.IsNullOrEmpty(ItemName)
                ? ItemName
                : BlocksManager.Blocks[(int)ItemId].GetDescription(this);
            if (descriptionType == CustomItemDescriptionType.OneEnchantsInDescription && ItemProperties.Enchantment.Enchantments.Count > 0)
            {
                EnchantElement enchant = ItemProperties.Enchantment.Enchantments[0];
                LocalizationController localization = LocalizationController.Instance();
                description = localization.StringBuilder(description, "\n",
                    localization.GetDescriptionUI(Enum.Parse<UIElement>(enchant.EnchantmentType.ToString())), " ", enchant.Level.ToString());
            }
            return description;
        }

        /// <summary>
        /// Takes the given guid, or a new one when it is empty (an item dropped here, not received).
        /// </summary>
        public void SetGuid(Guid guid)
        {
            Guid = guid == Guid.Empty ? Guid.NewGuid() : guid;
        }

        /// <summary>
        /// Wears the item by times uses (for the given action); false once it is worn out. Items that
        /// do not wear out always stay usable.
        /// </summary>
        public bool Use(ItemAction action, int times)
        {
            if (ItemProperties == null || ItemProperties.MaxDurability <= 0f)
            {
                return true;
            }
            ItemProperties.Durability -= times;
            return ItemProperties.Durability > 0f;
        }

        /// <summary>
        /// The catalogue's item for a cell value: its contents and variant, count clamped to the
        /// stack limit.
        /// </summary>
        public static Item GetItemFromBlockValue(int value, int count)
        {
            int contents = Terrain.ExtractContents(value);
            return ItemSet.GetItemClone((ItemId)contents, (byte)BlocksManager.Blocks[contents].GetType(Terrain.ExtractData(value)), count);
        }

        /// <summary>
        /// Saves id, decor, count, potion level, durability, name and enchantments (enchantment
        /// name to level), as the inventories do.
        /// </summary>
        public void SaveItem(ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue("ItemId", (int)ItemId);
            valuesDictionary.SetValue("DecorId", (int)DecorId);
            valuesDictionary.SetValue("Count", StackCount);
            valuesDictionary.SetValue("PotionLvl", ItemProperties.Potion.Lvl);
            valuesDictionary.SetValue("Durability", ItemProperties.Durability);
            valuesDictionary.SetValue("ItemName", ItemName ?? "");
            if (ItemProperties.Enchantment.Enchantments.Count > 0)
            {
                var enchantments = new ValuesDictionary();
                foreach (EnchantElement e in ItemProperties.Enchantment.Enchantments)
                    enchantments.SetValue(e.EnchantmentType.ToString(), e.Level);
                valuesDictionary.SetValue("Enchantments", enchantments);
            }
        }

        /// <summary>
        /// The item SaveItem wrote, or null when the catalogue has no such item.
        /// </summary>
        public static Item LoadItem(ValuesDictionary valuesDictionary)
        {
            Item item = ItemSet.GetItemClone((ItemId)valuesDictionary.GetValue<int>("ItemId"), (byte)valuesDictionary.GetValue<int>("DecorId"),
                -1, valuesDictionary.GetValue("PotionLvl", 0));
            item?.LoadItemProperties(valuesDictionary);
            return item;
        }

        /// <summary>
        /// Reads what SaveItem wrote over this item's count, durability, name and enchantments;
        /// absent entries keep their values.
        /// </summary>
        public void LoadItemProperties(ValuesDictionary valuesDictionary)
        {
            StackCount = valuesDictionary.GetValue("Count", StackCount);
            ItemProperties.Durability = valuesDictionary.GetValue("Durability", ItemProperties.Durability);
            ItemName = valuesDictionary.GetValue("ItemName", ItemName);
            var enchantments = valuesDictionary.GetValue<ValuesDictionary>("Enchantments", null);
            if (enchantments != null)
            {
                ItemProperties.Enchantment.Enchantments.Clear();
                foreach (var e in enchantments)
                    ItemProperties.Enchantment.Enchantments.Add(new EnchantElement((int)e.Value, Enum.Parse<EnchantmentType>(e.Key)));
            }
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
