using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    public class ToolProperties
    {
        public ToolType ToolType;
        public ItemMaterial ItemMaterial;
        public float DigSpeed;
        public float AttackPower;
        public float Durability;
        public float MaxDurability;

        public ToolProperties(ToolType toolType, ItemMaterial itemMaterial, float digSpeed, float attackPower, float durability, float maxDurability)
        {
            ToolType = toolType;
            ItemMaterial = itemMaterial;
            DigSpeed = digSpeed;
            AttackPower = attackPower;
            Durability = durability;
            MaxDurability = maxDurability;
        }
    }
}
