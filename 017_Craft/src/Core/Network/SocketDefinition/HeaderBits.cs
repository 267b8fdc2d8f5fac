using System;

namespace Core.Network.SocketDefinition
{
	/// <summary>
	/// Flags in the first byte of a TCPHeader.
	/// </summary>
	[Flags]
	internal enum HeaderBits : byte
	{
		ByteOpCode      = 1,
		OpenSslEncoding = 2,
		HandShake       = 4
	}
}
