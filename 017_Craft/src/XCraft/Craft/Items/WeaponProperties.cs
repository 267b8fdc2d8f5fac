using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    public class WeaponProperties
    {
        public float Durability;
        public float MaxDurability;
        public float Damage;
        public float MaxDamage;
        public WeaponType WeaponType;
        public ItemMaterial ItemMaterial;

        public WeaponProperties(float durability, float maxDurability, float damage, float maxDamage, WeaponType weaponType, ItemMaterial itemMaterial)
        {
            Durability = durability;
            MaxDurability = maxDurability;
            Damage = damage;
            MaxDamage = maxDamage;
            WeaponType = weaponType;
            ItemMaterial = itemMaterial;
        }
    }
}
