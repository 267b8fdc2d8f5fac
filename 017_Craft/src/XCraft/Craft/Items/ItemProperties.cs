using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Items
{
    /// <summary>
    /// What an item is besides its id: at most one of tool, armor and weapon (which carries the
    /// durability and the material), food values, enchantments and potion effect. A part not given
    /// is present with its empty values (no tool, no armor, no food points...), so callers read
    /// every part without checking for null.
    /// </summary>
    public class ItemProperties
    {
        public ToolProperties Tool;
        public ArmorProperties Armor;
        public WeaponProperties Weapon;
        public FoodProperties Food;
        public EnchantmentProperties Enchantment;
        public PotionProperties Potion;

        public ItemProperties(ToolProperties tool, ArmorProperties armor, WeaponProperties weapon, FoodProperties food, EnchantmentProperties enchantment, PotionProperties potion)
        {
            Tool = tool ?? new ToolProperties(ToolType.None, ItemMaterial.None, 0f, 0f, 0f, 0f);
            Armor = armor ?? new ArmorProperties(0f, 0f, 0, ArmorType.None, ItemMaterial.None);
            Weapon = weapon ?? new WeaponProperties(0f, 0f, 0f, 0f, WeaponType.None, ItemMaterial.None);
            Food = food ?? new FoodProperties(0, 0f, false);
            Enchantment = enchantment ?? new EnchantmentProperties();
            Potion = potion ?? new PotionProperties(PotionType.WaterBottle, 0);
        }

        /// <summary>
        /// 0 for items that do not wear out.
        /// </summary>
        public float Durability
        {
            get => Tool.MaxDurability > 0f ? Tool.Durability : Armor.MaxDurability > 0f ? Armor.Durability : Weapon.Durability;
            set
            {
                if (Tool.MaxDurability > 0f)
                    Tool.Durability = value;
                else if (Armor.MaxDurability > 0f)
                    Armor.Durability = value;
                else
                    Weapon.Durability = value;
            }
        }

        public float MaxDurability => Tool.MaxDurability > 0f ? Tool.MaxDurability : Armor.MaxDurability > 0f ? Armor.MaxDurability : Weapon.MaxDurability;

        public ItemMaterial ItemMaterial => Tool.ItemMaterial != ItemMaterial.None ? Tool.ItemMaterial : Armor.ItemMaterial != ItemMaterial.None ? Armor.ItemMaterial : Weapon.ItemMaterial;

        /// <summary>
        /// A copy whose durability and enchantments can change without touching this one.
        /// </summary>
        public ItemProperties Clone()
        {
            var enchantment = new EnchantmentProperties();
            foreach (EnchantElement e in Enchantment.Enchantments)
                enchantment.Enchantments.Add(new EnchantElement(e.Level, e.EnchantmentType));
            return new ItemProperties(
                new ToolProperties(Tool.ToolType, Tool.ItemMaterial, Tool.DigSpeed, Tool.AttackPower, Tool.Durability, Tool.MaxDurability),
                new ArmorProperties(Armor.Durability, Armor.MaxDurability, Armor.Defense, Armor.ArmorType, Armor.ItemMaterial),
                new WeaponProperties(Weapon.Durability, Weapon.MaxDurability, Weapon.Damage, Weapon.MaxDamage, Weapon.WeaponType, Weapon.ItemMaterial),
                Food,
                enchantment,
                Potion);
        }
    }
}
