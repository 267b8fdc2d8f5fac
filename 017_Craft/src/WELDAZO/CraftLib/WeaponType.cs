/*
 * Weapon kinds with None at 0 and weapons numbered 1 to 4.
 */
namespace WELDAZO.CraftLib
{
    public enum WeaponType
    {
        None = 0,
        Sword = 1,
        Bow = 2,
        Trident = 3,
        Crossbow = 4
    }
}
