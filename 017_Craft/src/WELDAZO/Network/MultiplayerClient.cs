using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Core.Network.SocketDefinition;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Messages;

namespace WELDAZO.Network
{
    /// <summary>
    /// Connection to a multiplayer server over Core.Network's TCP socket. Queued messages and the
    /// latest movement data go out every send interval; received binary messages are raised as
    /// they come. Subscriptions are sent again after each (re)connect. A dropped connection or a
    /// socket error raises ErrorOccurred.
    /// </summary>
    public class MultiplayerClient : IMultiplayerClient
    {
        private const int ReconnectPauseMs = 3000;

        /// <summary>
        /// The protocol version the client writes its messages in.
        /// </summary>
        public static byte Version = 4;

        public event Action<byte[]> MessageReceived;
        public event Action ReconnectStarted;
        public event Action ErrorOccurred;

        private readonly ConcurrentQueue<byte[]> _sendQueue = new ConcurrentQueue<byte[]>();
        private readonly HashSet<(long UserId, Chunk2i ChunkPos)> _subscriptions = new HashSet<(long, Chunk2i)>();
        private string _host;
        private int _port;
        private int _sendInterval;
        private TCPSocket _socket;
        private CancellationTokenSource _sending;
        private PlayerDataMessage? _movementData;

        public void Init(string host, int port, int sendInterval)
        {
            _host = host;
            _port = port;
            _sendInterval = sendInterval;
        }

        public void Start()
        {
            var socket = new TCPSocket(_host, _port);
            var sending = new CancellationTokenSource();
            socket.OnSocketMessage += message =>
            {
                if (message.IsBinary)
                    MessageReceived?.Invoke(message.ByteData);
            };
            socket.OnSocketError += error =>
            {
                if (!sending.IsCancellationRequested)
                    ErrorOccurred?.Invoke();
            };
            socket.OnSocketClose += () =>
            {
                if (!sending.IsCancellationRequested)
                    ErrorOccurred?.Invoke();
            };
            _socket = socket;
            _sending = sending;
            socket.OpenConnection();
            lock (_subscriptions)
            {
                foreach (var subscription in _subscriptions)
                    _sendQueue.Enqueue(SubscribeMessage(subscription.UserId, subscription.ChunkPos));
            }
            Task.Run(async () =>
            {
                while (!sending.IsCancellationRequested)
                {
                    if (socket.IsAlive)
                    {
                        var movementData = _movementData;
                        _movementData = null;
                        if (movementData.HasValue)
                            SendMessage(socket, movementData.Value.Serialize(Version));
                        while (_sendQueue.TryDequeue(out var message))
                            SendMessage(socket, message);
                    }
                    await Task.Delay(_sendInterval).ConfigureAwait(false);
                }
            });
        }

        public void Stop()
        {
            _sending?.Cancel();
            _socket?.CloseConnection();
        }

        public void Close()
        {
            Stop();
            ClearSubscriptions();
            _sendQueue.Clear();
        }

        public void Reconnect(bool withSleep)
        {
            ReconnectStarted?.Invoke();
            Stop();
            if (withSleep)
                Thread.Sleep(ReconnectPauseMs);
            Start();
        }

        public void UpdateMovementData(PlayerDataMessage data)
        {
            _movementData = data;
        }

        public void AddGlobalMessageToSendQueue(byte[] message)
        {
            _sendQueue.Enqueue(message);
        }

        public void SendMessageImmediately(byte[] message)
        {
            SendMessage(_socket, message);
        }

        public void AddSubscription(long userId, Chunk2i chunkPos)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.Add((userId, chunkPos)))
                    _sendQueue.Enqueue(SubscribeMessage(userId, chunkPos));
            }
        }

        public void RemoveSubscription(long userId, Chunk2i chunkPos)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.Remove((userId, chunkPos)))
                    _sendQueue.Enqueue(new UnsubscribeMessage { UserId = userId, Filter = ChunkFilter(chunkPos), Dimension = (byte)chunkPos.Dimension }.Serialize(Version));
            }
        }

        public void ClearSubscriptions()
        {
            lock (_subscriptions)
                _subscriptions.Clear();
        }

        private static byte[] SubscribeMessage(long userId, Chunk2i chunkPos) =>
            new SubscribeMessage { UserId = userId, Filter = ChunkFilter(chunkPos), Dimension = (byte)chunkPos.Dimension }.Serialize(Version);

        /// <summary>
        /// The chunk's origin packed into one long: X in the high half, Z in the low half.
        /// </summary>
        private static long ChunkFilter(Chunk2i chunkPos) => ((long)chunkPos.Pos.X << 32) | (uint)chunkPos.Pos.Y;

        private void SendMessage(TCPSocket socket, byte[] message)
        {
            try
            {
                socket.SendMessage(new ByteStringMessage(null, message, true));
            }
            catch (Exception)
            {
                ErrorOccurred?.Invoke();
            }
        }
    }
}
