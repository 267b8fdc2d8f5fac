using System.Text;

namespace Core.Network.SocketDefinition
{
	public class ByteStringMessage
	{
		private bool _isStringConverted;
		private string _stringFromBytes;

		public byte[] ByteData { get; private set; }
		public string StringData { get; private set; }
		public bool IsBinary { get; private set; }

		public ByteStringMessage(string stringData, byte[] byteData, bool isBinary)
		{
			IsBinary = isBinary;
			if (IsBinary)
			{
				ByteData = byteData;
				StringData = null;
			}
			else
			{
				StringData = stringData;
				ByteData = byteData;
			}
		}

		public string GetStringFromBytes()
		{
			return _stringFromBytes ?? (_stringFromBytes = Encoding.UTF8.GetString(ByteData));
		}
	}
}
