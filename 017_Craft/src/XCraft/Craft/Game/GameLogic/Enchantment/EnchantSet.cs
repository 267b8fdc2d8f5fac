using WELDAZO.CraftLib;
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
