/*
 * Collects server message send and receive data, created lazily as a single instance on first
 * access of Instance. AddLogData filters out frequent message types and formats the rest as text
 * for the string overload; the counting, storing and report methods have empty bodies.
 */
using System.Collections.Generic;
using WELDAZO.CraftLibCore.Messages;
using XCraft.Craft.Controllers.Performance.TimeAnalyzer;
using Core;

namespace XCraft.Craft.Controllers.GameLoggers
{
	class ServerMessageLogger
	{
		public static ServerMessageLogger Instance
		{
			get { return _serverMessageLogger ?? (_serverMessageLogger = new ServerMessageLogger()); }
		}

		private ServerMessageLogger()
		{
			_messageSendCounter = new Dictionary<MessageType, long>();
			_messageReceiveCounter = new Dictionary<MessageType, long>();
			_logData = new List<string>();
		}

		public void UpdateSendCount(MessageType messageType)
		{

        }

		public void AddLogData(LoggerMessageType loggerMessageType, MessageType messageType)
		{
			// Ping, PlayerData, Subscribe and Unsubscribe are skipped; for a Send of any other
			// type the text is "Send: == " followed by the type name.
			if (messageType != MessageType.Ping
				&& messageType != MessageType.PlayerData
				&& messageType != MessageType.Subscribe
				&& messageType != MessageType.Unsubscribe)
			{
				var logString = $"{loggerMessageType}: == {messageType}";
                AddLogData(logString);
			}
		}
		public void AddLogData(string logData)
		{
		}

		public void UpdateReceiveCount(MessageType messageType)
		{

		}

		public void CreateReport()
		{
		}
		
		private void Clear()
		{
			// Replaces the collections with new empty ones instead of clearing them, so a
			// reference taken earlier keeps its old contents.
			_messageSendCounter = new Dictionary<MessageType, long>();
			_logData = new List<string>();
			_messageReceiveCounter = new Dictionary<MessageType, long>();
		}

		public enum LoggerMessageType
		{
			Send,
			Receive
		}

		/// <summary>
		/// Groups the two counters and the log lines into one value.
		/// </summary>
		private struct ServerMessageData
		{
			public Dictionary<MessageType, long> MessageSendCounter;
			public Dictionary<MessageType, long> MessageReceiveCounter;
			public List<string> LogData;
		}

		private static ServerMessageLogger _serverMessageLogger;
		private Dictionary<MessageType, long> _messageSendCounter;
		private Dictionary<MessageType, long> _messageReceiveCounter;
		private List<string> _logData;
		
		private static readonly IXCraftLogger _logger;

		static ServerMessageLogger()
		{
			_logger = LoggerFactory.GetLogger<ServerMessageLogger>("XCraft.Craft.Controllers.Loggers");
		}
	}
}
