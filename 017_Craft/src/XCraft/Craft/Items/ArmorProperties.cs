using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    public class ArmorProperties
    {
        public float Durability;
        public float MaxDurability;
        public int Defense;
        public ArmorType ArmorType;
        public ItemMaterial ItemMaterial;

        public ArmorProperties(float durability, float maxDurability, int defense, ArmorType armorType, ItemMaterial itemMaterial)
        {
            Durability = durability;
            MaxDurability = maxDurability;
            Defense = defense;
            ArmorType = armorType;
            ItemMaterial = itemMaterial;
        }
    }
}
