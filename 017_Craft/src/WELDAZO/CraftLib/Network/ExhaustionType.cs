/*
 * Exhaustion causes numbered implicitly from Swimming at 0 to FoodPoisoningFromPufferfish at 10;
 * inserting one shifts all later numbers.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum ExhaustionType
    {
        Swimming,
        BreakingABlock,
        Sprinting,
        Jumping,
        AttackingAnEnemy,
        TakingDamageThatIsNormallyProtectedByArmor,
        HungerStatusEffect,
        JumpingWhileSprinting,
        RegeneratingHealth,
        FoodPoisoning,
        FoodPoisoningFromPufferfish
    }
}
