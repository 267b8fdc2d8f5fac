namespace Core.Network.SocketDefinition
{
	public class CloseEventArgs
	{
		public int Code { get; private set; }
		public string Reason { get; private set; }

		public CloseEventArgs(int code, string reason)
		{
			Code   = code;
			Reason = reason;
		}
	}
}
