/*
 * Access rights as bit flags, so Owner plus Write combine to 5.
 */
using System;

namespace WELDAZO.CraftLib.Network
{
    [Flags]
    public enum AccessMode : int
    {
        None = 0,
        Owner = 1 << 0,
        Admin = 1 << 1,
        Write = 1 << 2,
        Read = 1 << 3,
        Request = 1 << 4,
    }
}
