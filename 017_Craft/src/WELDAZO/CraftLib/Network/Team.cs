/*
 * Byte team ids; None is 0 and the teams run 1 to 4.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum Team : byte
    {
        None = 0,
        Team_1 = 1,
        Team_2 = 2,
        Team_3 = 3,
        Team_4 = 4
    }
}
