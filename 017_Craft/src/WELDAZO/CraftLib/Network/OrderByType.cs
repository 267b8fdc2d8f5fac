/*
 * Ordering as bit flags, so direction and key combine: Descending with Likes is 10.
 */
using System;

namespace WELDAZO.CraftLib.Network
{
	[Flags]
    public enum OrderByType : int
    {
    	None = 0,
        Ascending = 1,
        Descending = 2,
        Downloads = 4,
        Likes = 8,
        Size = 16,
        Name = 32,
        BlocksCount = 64
    }
}
