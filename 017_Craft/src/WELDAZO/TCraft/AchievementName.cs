/*
 * Achievement names numbered implicitly from CollectWood at 0.
 */
namespace WELDAZO.TCraft
{
    public enum AchievementName
    {
        CollectWood,
        CreateCraftTable,
        CreateAxe,
        CreatePickaxe,
        DigDiamond
    }
}
