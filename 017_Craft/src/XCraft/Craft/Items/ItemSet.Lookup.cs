using System.Collections.Generic;
using Core;
using Craft;
using TM.BalancerApi.Domain.Models;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    public static partial class ItemSet
    {
        #region Get Methods

        /// <summary>
        /// Gets a copy of the item matching the provided id and the decoration type.
        /// </summary>
        /// <param name="itemId">The id.</param>
        /// <param name="decorId">The decoration type</param>
        /// <param name="count">The stack count of the returned item. If omitted the item's own stack count is kept.</param>
        /// <returns>The found item or null if not found.</returns>
        public static Item GetItemClone(ItemId itemId, byte decorId, int count = -1, int potionLvl = 0,
            EnchantmentType enchantmentType = EnchantmentType.None, int enchantmentLvl = 0, int maxStackCount = -1)
        {
            try
            {
                var item = GetItem(itemId, decorId, potionLvl, enchantmentType, enchantmentLvl);

                if (item == null)
                    return null;

                Item newItem = item.Clone();

                // Applied to the copy, so the copy carries this limit and the clamp below uses
                // it. Zero or less keeps the item's own limit.
                if (maxStackCount > 0)
                    newItem.MaxStackCount = maxStackCount;

                // Only -1 keeps the item's own stack count. Any other value is clamped to
                // 1..MaxStackCount, e.g. 0 becomes 1 and 100 with a limit of 64 becomes 64.
                if (count != -1)
                    newItem.StackCount = Core.MathUtils.Clamp(count, 1, newItem.MaxStackCount);

                return newItem;
            }
            catch (System.Exception ex)
            {
                // Failures are logged and the caller gets null, as for an unknown item.
                Logger.LogError(ex, $"GetItemClone for ItemId.{itemId} and decorId {decorId}.");
            }

            return null;
        }

        public static Item GetItemClone(this ShopItem shopItem)
        {
            // Shop offers carry no enchantment or stack limit, so those keep their defaults.
            return GetItemClone(shopItem.ItemId, shopItem.DecorId, shopItem.Count, shopItem.PotionLvl);
        }

        /// <summary>
        /// The catalogue's own item (not a copy) with this id, decor and potion level, searched in
        /// the browsing lists and then among the items kept only in fields. For enchanted books
        /// the enchantment and its level pick the book. Null if none matches.
        /// </summary>
        public static Item GetItem(ItemId itemId, byte decorId, int potionLvl = 0,
            EnchantmentType enchantmentType = EnchantmentType.None, int enchantmentLvl = 0)
        {
            foreach (var list in new[] { _food, _equipment, _decoration, _blocks, _other, _mechanisms })
            {
                foreach (var item in list)
                {
                    if (item.ItemId != itemId || item.DecorId != decorId || item.ItemProperties.Potion.Lvl != potionLvl)
                        continue;

                    if (enchantmentType == EnchantmentType.None || item.ItemProperties.Enchantment.Enchantments.Exists(e =>
                            e.EnchantmentType == enchantmentType && e.Level == enchantmentLvl))
                        return item;
                }
            }

            foreach (var item in EventItem)
            {
                if (item.ItemId == itemId && item.DecorId == decorId)
                    return item;
            }

            foreach (var item in new[] { Coin, Potion, BottleoEnchanting, Bobber, XpOrb, Portal, PumpkinProjectile })
            {
                if (item.ItemId == itemId && item.DecorId == decorId)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// An experience orb worth count points.
        /// </summary>
        public static Item GetXpOrbItem(int count)
        {
            Item xpOrb = XpOrb.Clone();
            xpOrb.ExperienceCount = count;
            return xpOrb;
        }

        /// <summary>
        /// The browsing list of a creative inventory category.
        /// </summary>
        public static List<Item> GetItemsData(Block.CategoryInventoryType categoryType)
        {
            switch (categoryType)
            {
                case Block.CategoryInventoryType.Blocks:
                    return _blocks;
                case Block.CategoryInventoryType.Decoration:
                    return _decoration;
                case Block.CategoryInventoryType.Mechanisms:
                    return _mechanisms;
                case Block.CategoryInventoryType.Food:
                    return _food;
                case Block.CategoryInventoryType.Equipment:
                    return _equipment;
                case Block.CategoryInventoryType.Other:
                    return _other;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A loading step: the first call builds the catalogue and registers the recipes.
        /// </summary>
        public static void Init()
        {
        }

        private static ItemProperties GetFood(int foodPoints, float saturation, bool alwaysEdible)
        {
            return new ItemProperties(null, null, null, new FoodProperties(foodPoints, saturation, alwaysEdible), null, null);
        }

        #endregion
    }
}
