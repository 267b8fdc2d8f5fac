using System.Collections.Generic;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Enchantment
{
    /// <summary>
    /// What an enchantment table takes: the items it enchants, its fuel (lapis lazuli) and the
    /// enchantments that suit an item.
    /// </summary>
    public static class EnchantSet
    {
        private static readonly EnchantmentType[] ArmorEnchantments = { EnchantmentType.Protection, EnchantmentType.FireProtection, EnchantmentType.BlastProtection, EnchantmentType.ProjectileProtection, EnchantmentType.Unbreaking };

        private static readonly EnchantmentType[] WeaponEnchantments = { EnchantmentType.Sharpness, EnchantmentType.Smite, EnchantmentType.BaneOfArthropods, EnchantmentType.Knockback, EnchantmentType.FireAspect, EnchantmentType.Looting, EnchantmentType.Unbreaking };

        private static readonly EnchantmentType[] ToolEnchantments = { EnchantmentType.Efficiency, EnchantmentType.SilkTouch, EnchantmentType.Fortune, EnchantmentType.Unbreaking };

        private static readonly EnchantmentType[] BookEnchantments = { EnchantmentType.Protection, EnchantmentType.Sharpness, EnchantmentType.Efficiency, EnchantmentType.Unbreaking };

        /// <summary>
        /// Rolls enchantments that suit the item onto it, as a table offer of that many levels:
        /// one kind and one more for every 15 levels, each of level 1 to level / 10 (at least 1).
        /// Treasure enchantments (Mending) may come only when treasure is allowed.
        /// </summary>
        public static void SetEnchants(Item item, int level, bool treasure)
        {
            var types = new List<EnchantmentType>(GetEnchantmentTypes(item));
            if (treasure)
                types.Add(EnchantmentType.Mending);
            int count = 1 + level / 15;
            for (int i = 0; i < count && types.Count > 0; i++)
            {
                EnchantmentType type = types[RandomManager.Next(types.Count)];
                types.Remove(type);
                item.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(RandomManager.Next(1, System.Math.Max(level / 10, 1) + 1), type));
            }
        }

        public static bool IsEnchantmentSource(Item item)
        {
            return item.ItemId == ItemId.Book || item.ItemProperties.MaxDurability > 0f;
        }

        public static bool IsEnchantmentFuel(Item item)
        {
            return item.ItemId == ItemId.Lapis_Lazuli;
        }

        public static EnchantmentType[] GetEnchantmentTypes(Item item)
        {
            if (item.ItemId == ItemId.Book)
                return BookEnchantments;
            if (item.ItemProperties.Armor.MaxDurability > 0f)
                return ArmorEnchantments;
            return item.ItemProperties.Weapon.MaxDurability > 0f ? WeaponEnchantments : ToolEnchantments;
        }
    }
}
