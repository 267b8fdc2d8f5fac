/*
 * Byte platform ids; None at 0 means no platform is set.
 */
namespace WELDAZO.CraftLib
{
    public enum Platform : byte
    {
        None = 0,
        Android = 1,
        iOS = 2,
        Amazon = 3
    }
}
