using System.Collections.Generic;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Enchantment
{
    /// <summary>
    /// One offer of an enchantment table: the enchantments it gives and the level it asks.
    /// </summary>
    public class EnchantRecord
    {
        public List<EnchantElement> Enchantments = new List<EnchantElement>();

        public int EnchantmentRequiredLevel;
    }
}
