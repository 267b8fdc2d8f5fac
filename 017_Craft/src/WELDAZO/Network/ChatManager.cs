using System;
using System.Collections.Generic;
using System.Linq;

namespace WELDAZO.Network
{
    /// <summary>
    /// The chat of a world: the other players the multiplayer side has heard of and the lines
    /// said, oldest first. Every world has one; it stays empty in a world played alone.
    /// </summary>
    public class ChatManager
    {
        private readonly List<string> _messages = new List<string>();

        public Dictionary<long, SpectatorData> Players { get; } = new Dictionary<long, SpectatorData>();

        public event Action<long, SpectatorData> PlayerAdded;

        public event Action<long> PlayerRemoved;

        public event Action<long, string> PlayerRenamed;

        /// <summary>
        /// Raised with the sender, whether the line was for this player alone, and the line.
        /// </summary>
        public event Action<long, bool, string> MessageReceived;

        /// <summary>
        /// The last count lines, one a line.
        /// </summary>
        public string GetMessages(int count)
        {
            return string.Join("\n", _messages.Skip(Math.Max(0, _messages.Count - count)));
        }

        public void AddPlayer(long userId, SpectatorData data)
        {
            Players[userId] = data;
            PlayerAdded?.Invoke(userId, data);
        }

        public void RemovePlayer(long userId)
        {
            if (Players.Remove(userId))
                PlayerRemoved?.Invoke(userId);
        }

        public void RenamePlayer(long userId, string nickname)
        {
            if (!Players.TryGetValue(userId, out var data))
                return;
            data.NickName = nickname;
            PlayerRenamed?.Invoke(userId, nickname);
        }

        /// <summary>
        /// Adds a line said by nickname (private lines are marked).
        /// </summary>
        public void AddMessage(long userId, string nickname, bool forYou, string message)
        {
            _messages.Add(forYou ? $"[{nickname}] {message}" : $"{nickname}: {message}");
            MessageReceived?.Invoke(userId, forYou, message);
        }
    }
}
