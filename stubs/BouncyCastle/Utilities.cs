// Stand-in for BouncyCastle: Org.BouncyCastle.Utilities Hex encoder and stream helpers.
using System;
using System.IO;

namespace Org.BouncyCastle.Utilities.Encoders
{
	public static class Hex
	{
		public static string ToHexString(byte[] data) => Convert.ToHexString(data).ToLowerInvariant();
	}
}

namespace Org.BouncyCastle.Utilities.IO
{
	public class MemoryInputStream : MemoryStream
	{
		public MemoryInputStream(byte[] buffer) : base(buffer, false)
		{
		}
	}

	public static class Streams
	{
		public static byte[] ReadAll(Stream stream)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				stream.CopyTo(memoryStream);
				return memoryStream.ToArray();
			}
		}
	}
}
