using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Core.Network.SocketDefinition
{
	/// <summary>
	/// A TCP connection that frames every message with a TCPHeader. Connect sends the handshake
	/// header, then a read loop raises OnMessage for each framed message until the peer closes.
	/// </summary>
	public class TCPSocketBase
	{
		public event EventHandler OnOpen;

		public event EventHandler<ByteStringMessage> OnMessage;

		public event EventHandler<ErrorEventArgs> OnError;

		public event EventHandler<CloseEventArgs> OnClose;

		private readonly string _ip;
		private readonly int _port;
		private readonly bool _encrypt;
		private TcpClient _client;
		private NetworkStream _stream;

		public TCPSocketBase(string ip, int port, bool encrypt)
		{
			_ip = ip;
			_port = port;
			_encrypt = encrypt;
		}

		public bool IsAlive => _client != null && _client.Connected;

		public void Connect()
		{
			try
			{
				_client = new TcpClient();
				_client.Connect(_ip, _port);
				_stream = _client.GetStream();
				Write(TCPHeader.Handshake(_encrypt));
			}
			catch (Exception e)
			{
				OnError?.Invoke(this, new ErrorEventArgs(e.Message, e));
				return;
			}
			OnOpen?.Invoke(this, EventArgs.Empty);
			Task.Run(ReadLoop);
		}

		public void Send(byte[] data) => Write(TCPHeader.WrapMessage(data, _encrypt));

		public void Send(string data) => Write(TCPHeader.WrapMessage(data, _encrypt));

		public void Close()
		{
			_client?.Close();
			_client = null;
		}

		private void Write(byte[] data)
		{
			lock (this)
				_stream.Write(data, 0, data.Length);
		}

		private void ReadLoop()
		{
			try
			{
				byte[] headerBytes = new byte[TCPHeader.HEADER_LENGTH];
				while (true)
				{
					_stream.ReadExactly(headerBytes);
					TCPHeader header = new TCPHeader(headerBytes);
					byte[] data = new byte[header.MessageSize];
					_stream.ReadExactly(data);
					if (header.IsOpenSslEncryption)
						data = (byte[])Encryption.Decrypt(data, TCPHeader.MasterPass);
					string text = header.IsString ? Encoding.UTF8.GetString(data) : null;
					OnMessage?.Invoke(this, new ByteStringMessage(text, data, header.IsBytes));
				}
			}
			catch (EndOfStreamException)
			{
				OnClose?.Invoke(this, new CloseEventArgs(0, "Closed by peer"));
			}
			catch (Exception e)
			{
				if (_client != null)
					OnError?.Invoke(this, new ErrorEventArgs(e.Message, e));
				OnClose?.Invoke(this, new CloseEventArgs(1, e.Message));
			}
		}
	}
}
