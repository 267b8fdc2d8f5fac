using System;
using System.Threading.Tasks;

namespace Core.Network.SocketDefinition
{
	public class TCPSocket : ISocket
	{
		public event Action OnSocketOpen;

		public event Action<ByteStringMessage> OnSocketMessage;

		public event Action<string> OnSocketError;

		public event Action OnSocketClose;

		protected TCPSocketBase Socket;

		public TCPSocket(string url)
		{

		}

		public TCPSocket(string url, int[] ports, string uuid)
		{
		}

		public TCPSocket(string ip, int port)
		{
			_ip = ip;
			_port = port;
		}

		public bool IsConnected { get; protected set; }

		public bool IsAlive => IsConnected && Socket != null && Socket.IsAlive;

		private readonly string _ip;
		private readonly int _port;

		private static IXCraftLogger _logger = LoggerFactory.GetLogger<TCPSocket>("Core.Network.SocketDefinition");

		private void Init(string ip, int port)
		{
			_logger.LogInformation($"TCPSocketBase.Init(ip:{ip}, port {port})");
			try
			{
				Socket = new TCPSocketBase(ip, port, true);
				if (Socket == null)
				{
					_logger.LogInformation("TCPSocketBase.Init(): Socket == null");
					return;
				}
				Socket.OnOpen += SocketOnOpen;
				Socket.OnMessage += SocketOnMessage;
				Socket.OnError += SocketOnError;
				Socket.OnClose += SocketOnClose;
			}
			catch (Exception e)
			{
				_logger.LogError(e);
			}
			_logger.LogInformation("TCPSocketBase.Init(): Done.");
		}

		public void OpenConnection()
		{
			CloseConnection();
			Init(_ip, _port);
			Socket.Connect();
		}

		public void SendMessage(ByteStringMessage message)
		{
			if (message == null) return;
			if (message.IsBinary)
				Socket.Send(message.ByteData);
			else
				Socket.Send(message.StringData);
		}

		protected virtual void SocketOnClose(object sender, CloseEventArgs closeEventArgs)
		{
			_logger.LogInformation($"------SocketOnClose------ \n{closeEventArgs.Reason}\n{closeEventArgs.Code}");
			IsConnected = false;
			Task.Run(() => OnSocketClose?.Invoke());
		}

		protected virtual void SocketOnOpen(object sender, EventArgs eventArgs)
		{
			_logger.LogInformation("------SocketOnOpen------ \n");
			IsConnected = true;
			Task.Run(() => OnSocketOpen?.Invoke());
		}

		protected virtual void SocketOnError(object sender, ErrorEventArgs errorEventArgs)
		{
			_logger.LogInformation("------SocketOnError: " + errorEventArgs.Message + "------\n");
			IsConnected = false;
			try
			{
				Task.Run(() => OnSocketError?.Invoke(errorEventArgs.Message));
			}
			catch (Exception)
			{
				// ignored
			}
		}

		protected virtual void SocketOnMessage(object sender, ByteStringMessage byteStringMessage)
		{
			OnSocketMessage?.Invoke(byteStringMessage);
		}

		public virtual void CloseConnection()
		{
			if (Socket != null)
			{
				Socket.Close();
				Socket.OnOpen    -= SocketOnOpen;
				Socket.OnMessage -= SocketOnMessage;
				Socket.OnError   -= SocketOnError;
				Socket.OnClose   -= SocketOnClose;
			}
			IsConnected = false;
		}
	}
}
