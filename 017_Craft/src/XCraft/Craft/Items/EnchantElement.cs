using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    /// <summary>
    /// One enchantment on an item: its kind and level (from 1).
    /// </summary>
    public class EnchantElement
    {
        public int Level;
        public EnchantmentType EnchantmentType;

        public EnchantElement()
        {
        }

        public EnchantElement(int level, EnchantmentType enchantmentType)
        {
            Level = level;
            EnchantmentType = enchantmentType;
        }
    }
}
