/*
 * Client contract for multiplayer: set up with host, port and send interval, start and stop, queue
 * or send raw byte messages, and track per-user chunk subscriptions; incoming bytes, reconnects
 * and errors surface as events.
 */
using System;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Messages;


namespace WELDAZO.Network
{
    public interface IMultiplayerClient
    {
        event Action<byte[]> MessageReceived;
        event Action ReconnectStarted;
        event Action ErrorOccurred;

        void UpdateMovementData(PlayerDataMessage data);
        void Init(string host, int port, int sendInterval);
        void Start();
        void Stop();
        void AddGlobalMessageToSendQueue(byte[] message);
        void Reconnect(bool withSleep);
        void SendMessageImmediately(byte[] message);
        void Close();
        void AddSubscription(long userId, Chunk2i chunkPos);
        void RemoveSubscription(long userId, Chunk2i chunkPos);
        void ClearSubscriptions();
    }
}
