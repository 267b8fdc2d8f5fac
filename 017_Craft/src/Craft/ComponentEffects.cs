using System.Collections.Generic;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The effects on a creature from potions, food and the enchantments of what it wears.
    /// </summary>
    public class ComponentEffects : Component
    {
        /// <summary>
        /// Each worn piece (an empty armour slot is null) enchanted with Thorns hurts an attacker back with a chance of 0.15 per
        /// level.
        /// </summary>
        public List<float> GetThornChances()
        {
            var chances = new List<float>();
            IArmorAble armorAble = Entity.FindComponent<IArmorAble>();
            if (armorAble != null)
            {
                foreach (Item armor in armorAble.Armors)
                {
                    if (armor == null)
                    {
                        continue;
                    }
                    foreach (EnchantElement enchantment in armor.ItemProperties.Enchantment.Enchantments)
                    {
                        if (enchantment.EnchantmentType == EnchantmentType.Thorns)
                        {
                            chances.Add(0.15f * enchantment.Level);
                        }
                    }
                }
            }
            return chances;
        }

        public bool IsThorns => GetThornChances().Count > 0;
    }
}
