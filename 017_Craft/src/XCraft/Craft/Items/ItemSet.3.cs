using Core;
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

                // Applied before cloning, so the copy carries this limit and the clamp below uses
                // it. Zero or less keeps the item's own limit.
                if (maxStackCount > 0)
                    item.MaxStackCount = maxStackCount;

                Item newItem = item.Clone();

                // Only -1 keeps the item's own stack count. Any other value is clamped to
                // 1..MaxStackCount, e.g. 0 becomes 1 and 100 with a limit of 64 becomes 64.
                if (count != -1)
                    newItem.StackCount = Core.MathUtils.Clamp(count, 1, item.MaxStackCount);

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
            return GetItemClone(shopItem.ItemId, shopItem.DecorId, shopItem.Count, (int)shopItem.PotionLvl);
        }

        #endregion
    }
}
