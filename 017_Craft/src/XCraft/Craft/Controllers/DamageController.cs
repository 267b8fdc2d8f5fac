using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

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

        /// <summary>
        /// The localized line that tells what a player died of.
        /// </summary>
        public static string GetCauseOfDeath(DamageType damageType)
        {
            UIElement element;
            switch (damageType)
            {
                case DamageType.Player:
                    element = UIElement.SlainByPlayer;
                    break;
                case DamageType.Falling:
                    element = UIElement.SlainByFalling;
                    break;
                case DamageType.Fire:
                case DamageType.AfterBurning:
                    element = UIElement.SlainByFire;
                    break;
                case DamageType.Lava:
                    element = UIElement.SlainByLava;
                    break;
                case DamageType.Cactus:
                    element = UIElement.SlainByCactus;
                    break;
                case DamageType.Blast:
                case DamageType.Lightning:
                    element = UIElement.SlainByBlast;
                    break;
                case DamageType.Hunger:
                    element = UIElement.SlainByHunger;
                    break;
                default:
                    element = UIElement.Slain;
                    break;
            }
            return LocalizationController.Instance().GetDescriptionUI(element);
        }
    }
}
