using System.Collections.Generic;

namespace XCraft.Craft.Items
{
    public class EnchantmentProperties
    {
        public List<EnchantElement> Enchantments = new List<EnchantElement>();
    }
}
