/*
 * Tool kinds with explicit codes 0 to 12; None at 0 is the zeroed default.
 */
namespace WELDAZO.CraftLib
{
    public enum ToolType
    {
        None = 0,
        Axe = 1,
        Hoe = 2,
        Shears = 3,
        Pickaxe = 4,
        Shovel = 5,
        Bucket = 6,
        FlintAndSteel = 7,
        FishingRod = 8,
        Lead = 9,
        Hammer = 10,
        Trowel = 11,
        CarrotOnStick = 12
    }
}
