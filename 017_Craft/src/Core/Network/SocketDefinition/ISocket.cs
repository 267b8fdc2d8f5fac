using System;

namespace Core.Network.SocketDefinition
{
	public interface ISocket
	{
		event Action OnSocketOpen;

		event Action<ByteStringMessage> OnSocketMessage;

		event Action<string> OnSocketError;

		event Action OnSocketClose;

		bool IsConnected { get; }

		bool IsAlive { get; }

		void OpenConnection();

		void SendMessage(ByteStringMessage message);

		void CloseConnection();
	}
}
