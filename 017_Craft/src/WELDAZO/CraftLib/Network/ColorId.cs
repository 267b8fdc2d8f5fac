/*
 * Color ids stored in a short, running 0 to 16; None is -1, so a zeroed default reads as White,
 * not None.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum ColorId : short
    {
        None = -1,
        White = 0,
        Orange = 1,
        Magenta = 2,
        LightBlue = 3,
        Yellow = 4,
        Lime = 5,
        Pink = 6,
        Gray = 7,
        LightGray = 8,
        Cyan = 9,
        Purple = 10,
        Blue = 11,
        Brown = 12,
        Green = 13,
        Red = 14,
        Black = 15,
        LightRed = 16
    }
}
