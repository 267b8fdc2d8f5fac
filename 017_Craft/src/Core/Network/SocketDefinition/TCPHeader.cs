using System;
using System.Linq;
using System.Text;

namespace Core.Network.SocketDefinition
{
	internal class TCPHeader
	{
		public const int    HEADER_LENGTH           = 5;
		public const int    MAX_STRING_MESSAGE_SIZE = 32 * 1000;
		public const int    MAX_BYTE_MESSAGE_SIZE   = 2000 * 1000;
		public const string MasterPass              = "MASTER_PASS_PLACEHOLDER";

		public static byte[] Handshake(bool encrypt)
		{
			byte[] header = new byte[HEADER_LENGTH];
			byte   flags  = 0;
			flags  = SetFlag(HeaderBits.HandShake, flags);
			flags  = SetFlag(encrypt, HeaderBits.OpenSslEncoding, flags);
			header[0] = flags;
			return header;
		}

		public int MessageSize { get; set; }

		public bool IsBytes { get; set; }
		public bool IsString => !IsBytes;

		public bool IsOpenSslEncryption { get; set; }

		public bool IsHandShake { get; set; }

		public static byte[] WrapMessage(byte[] message, bool encrypt, string salt = "")
		{
			return WrapMessage(message, true, false, salt);
		}

		public static byte[] WrapMessage(string message, bool encrypt, string salt = "")
		{
			return WrapMessage(Encoding.UTF8.GetBytes(message), false, encrypt, salt);
		}

		public static byte[] WrapMessage(byte[] message, bool isBinary, bool encrypt, string salt = "", bool handshake = false)
		{
			if (encrypt)
				message = Core.Network.SocketDefinition.Encryption.Encrypt(message, MasterPass + salt);

			byte[] final = new byte[HEADER_LENGTH + message.Length];
			byte   flags = 0;
			flags  = SetFlag(isBinary, HeaderBits.ByteOpCode, flags);
			flags  = SetFlag(encrypt, HeaderBits.OpenSslEncoding, flags);
			flags  = SetFlag(handshake, HeaderBits.HandShake, flags);
			final[0] = flags;
			byte[] size = BitConverter.GetBytes(message.Length);
			size.CopyTo(final, 1);
			message.CopyTo(final, HEADER_LENGTH);

			return final;
		}

		public static byte[] WrapSalt(string salt)
		{
			return WrapMessage(Encoding.UTF8.GetBytes(salt), false, true, "", true);
		}

		public TCPHeader(byte[] b, int startIndex = 0)
		{
			if (b.Length < startIndex + HEADER_LENGTH) throw new Exception("Invalid header");
			MessageSize = BitConverter.ToInt32(b.ToArray(), 1 + startIndex);
			byte flags = b[startIndex];
			IsBytes             = IsFlagSet(flags, HeaderBits.ByteOpCode);
			IsOpenSslEncryption = IsFlagSet(flags, HeaderBits.OpenSslEncoding);
			IsHandShake         = IsFlagSet(flags, HeaderBits.HandShake);
			if (MessageSize < 0 || TooBig()) throw new Exception("Invalid message size");
		}

		private static byte SetFlag(bool setted, HeaderBits f, byte b)
		{
			if (!setted) return b;
			return SetFlag(f, b);
		}

		private static byte SetFlag(HeaderBits f, byte b) => (byte)(b | (byte)f);

		private bool IsFlagSet(byte b, HeaderBits f) => (b & (byte)f) > 0;

		private bool TooBig() => (IsBytes && MessageSize > MAX_BYTE_MESSAGE_SIZE) || (IsString && MessageSize > MAX_STRING_MESSAGE_SIZE);
	}
}
