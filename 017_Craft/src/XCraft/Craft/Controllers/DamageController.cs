using WELDAZO.CraftLib;

namespace XCraft.Craft.Controllers
{
    /// <summary>
    /// Damage of the world's hazards, in health points (a player has 20).
    /// </summary>
    public static class DamageController
    {
        public static float CalculateDamage(DamageType damageType, EntityId entityId)
        {
            switch (damageType)
            {
                case DamageType.Cactus:
                    return 1f;
                case DamageType.Lightning:
                    return 5f;
                default:
                    return 0f;
            }
        }
    }
}
