/*
 * Internal byte flags for a message header; bits combine, so ByteOpCode with HandShake is 0x05.
 */
using System;

namespace WELDAZO.CraftLib.Network
{
    [Flags]
    internal enum HeaderBits : byte
    {
        ByteOpCode = 0x01,
        OpenSslEncoding = 0x02,
        HandShake = 0x04
    }
}
