/*
 * Byte bit flags for providers; several combine in one value, with the top used bit being 64.
 */
using System;

namespace WELDAZO.CraftLib
{
    [Flags]
    public enum Provider : byte
    {
        None = 0,
        Google = 1 << 0,
        Apple = 1 << 1,
        PC = 1 << 2,
        Amazon = 1 << 3,
        Oculus = 1 << 4,
        AUSP = 1 << 5,
        Steam = 1 << 6
    }
}
