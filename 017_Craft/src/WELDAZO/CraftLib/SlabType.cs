/*
 * Slab placement: None 0, Up 1, Down 2.
 */
namespace WELDAZO.CraftLib
{
    public enum SlabType
    {
        None = 0,
        Up = 1,
        Down = 2
    }
}
