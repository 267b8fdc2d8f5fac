/*
 * Lists item materials and weapon kinds as one integer set, with None as the zero default.
 */
namespace WELDAZO.CraftLib
{
    public enum ItemMaterial
    {
        None = 0,
        Wooden = 1,
        Stone = 2,
        Iron = 3,
        Dimond = 4,
        Golden = 5,
        Leather = 6,
        Bow = 7,
        Hammer = 8,
        Trowel = 9,
        Trident = 10,
        Crossbow = 11
    }
}
