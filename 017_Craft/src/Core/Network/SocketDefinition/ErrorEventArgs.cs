using System;

namespace Core.Network.SocketDefinition
{
	public class ErrorEventArgs
	{
		public Exception Exception { get; private set; }
		public string    Message   { get; private set; }

		public ErrorEventArgs(string message,
			Exception exception)
		{
			Message   = message;
			Exception = exception;
		}
	}
}
