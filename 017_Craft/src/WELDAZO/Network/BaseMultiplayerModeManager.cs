using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.CraftLibCore.Minigames;
using WELDAZO.TCraft;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;

namespace WELDAZO.Network
{
    /// <summary>
    /// The multiplayer side of a world played with others. Start connects the local player to the
    /// multiplayer server (XSettings.MultiplayerServer); every game tick its position goes out, and
    /// the other players of the world are kept as spectator entities: one joins with its first
    /// position and leaves when nothing was heard from it for SilenceTimeout seconds. Messages are
    /// received on the client's thread and handled in Update, on the game's.
    /// </summary>
    public abstract class BaseMultiplayerModeManager : IDisposable
    {
        private readonly ConcurrentQueue<byte[]> _receivedMessages = new ConcurrentQueue<byte[]>();
        private readonly Dictionary<long, SpectatorData> _spectatorDatas = new Dictionary<long, SpectatorData>();
        private readonly Dictionary<long, double> _lastHeardTimes = new Dictionary<long, double>();

        protected BaseMultiplayerModeManager(Project project)
        {
            Project = project;
        }

        public Project Project { get; }

        protected ComponentPlayer Player => Project.MainPlayer;

        protected int WorldId => Project.SSGameInfo.WorldSettings.WorldData.WorldId;

        /// <summary>
        /// The local player's movement as it is sent, with its user id.
        /// </summary>
        protected PlayerDataMessage PlayerData;

        /// <summary>
        /// Null until Connect.
        /// </summary>
        protected IMultiplayerClient MultiplayerClient { get; private set; }

        /// <summary>
        /// Set once the server has answered a chat request.
        /// </summary>
        protected bool ChatHistoryReceived;

        /// <summary>
        /// Seconds of silence after which another player counts as gone.
        /// </summary>
        protected int SilenceTimeout = 10;

        /// <summary>
        /// The other players by user id. Lock it to read it off the game's thread.
        /// </summary>
        public Dictionary<long, ComponentSpectator> Spectators { get; } = new Dictionary<long, ComponentSpectator>();

        /// <summary>
        /// The blocks the players set in a minigame's world.
        /// </summary>
        public WorldChangesRepository WorldChangesRepository { get; } = new WorldChangesRepository();

        /// <summary>
        /// The message asking the player for a nickname in this mode.
        /// </summary>
        protected abstract UIElement NicknameMessage { get; }

        /// <summary>
        /// Raised with the local player's user id, nickname and team once it is connected.
        /// </summary>
        public event Action<long, string, Team> PlayerConnected;

        public event Action<long, SpectatorData> SpectatorConnected;

        public event Action<long> SpectatorDisconnected;

        /// <summary>
        /// Raised with the players known before a reconnect; they are dropped and join anew.
        /// </summary>
        public event Action<Dictionary<long, SpectatorData>> Reconnect;

        /// <summary>
        /// The world's chat: the players heard of and the lines said.
        /// </summary>
        protected ChatManager Chat => Project.SSRemoteServer.ChatManager;

        /// <summary>
        /// Once the local player is in the world: takes its user id, then connects.
        /// </summary>
        public void Start()
        {
            Init();
            Connect();
            PlayerConnected?.Invoke(PlayerData.UserId, SettingsManager.NickName, Team.None);
        }

        public virtual void Init()
        {
            Helper.CodePlayerId(Player.PlayerId, out var userId);
            PlayerData.UserId = userId;
        }

        protected virtual void Connect()
        {
            var address = XSettings.MultiplayerServer.Split(':');
            MultiplayerClient = new MultiplayerClient();
            MultiplayerClient.MessageReceived += _receivedMessages.Enqueue;
            MultiplayerClient.ErrorOccurred += OnSpectatorMultiplayerClientErrorOccured;
            MultiplayerClient.Init(address[0], int.Parse(address[1]), GetSendInterval(Project.SSGameInfo.WorldSettings.WorldData.MultiplayerType));
            MultiplayerClient.Start();
        }

        protected abstract int GetSendInterval(MultiplayerType multiplayerType);

        /// <summary>
        /// Handles the messages received since the last frame, drops the players not heard from for
        /// too long, then runs a tick when one has passed.
        /// </summary>
        public void Update(float dt)
        {
            while (_receivedMessages.TryDequeue(out var data))
            {
                if (data.Length > 1)
                    HandleReceivedMessage(data);
            }
            foreach (var userId in _lastHeardTimes.Where(p => Time.RealTime - p.Value > SilenceTimeout).Select(p => p.Key).ToList())
            {
                _lastHeardTimes.Remove(userId);
                RemoveSpectator(userId);
                SpectatorDisconnected?.Invoke(userId);
            }
            var time = Project.SSTime;
            if (time.PeriodicGameTimeEvent(SubsystemTime.TickDuration, 0.0))
                OnTick((long)(time.GameTime / SubsystemTime.TickDuration));
        }

        protected virtual void HandleReceivedMessage(byte[] data)
        {
            switch ((MessageType)data[1])
            {
                case MessageType.PlayerData:
                    var movement = new PlayerDataMessage().Deserialize(data);
                    if (movement.UserId == PlayerData.UserId)
                        break;
                    var spectator = GetOrAddSpectator(movement.UserId);
                    spectator.Body.Position = new Vector3(movement.PosX, movement.PosY, movement.PosZ);
                    spectator.Body.Rotation = Quaternion.CreateFromAxisAngle(Vector3.UnitY, movement.Yaw);
                    break;
                case MessageType.UpdateEquipment:
                    var equipment = new UpdateEquipmentMessage().Deserialize(data);
                    if (_spectatorDatas.TryGetValue(equipment.UserId, out var spectatorData))
                        SetEquipment(spectatorData, equipment.Item, equipment.ArmorType);
                    break;
                case MessageType.ChatResponse:
                    ChatHistoryReceived = true;
                    break;
                case MessageType.Chat:
                    var chat = new ChatMessage().Deserialize(data);
                    if (chat.Receiver == -1 || chat.Receiver == PlayerData.UserId)
                        Chat.AddMessage(chat.UserId, chat.Nickname, chat.Receiver != -1, chat.Message);
                    break;
                case MessageType.SetBlock:
                    var setBlock = new SetBlockMessage().Deserialize(data);
                    WorldChangesRepository.Add(setBlock.Dimension, setBlock.WorldPos, setBlock.CurrentBlock);
                    if (setBlock.Dimension == Player.PlayerData.DimensionType && Project.SSTerrain.Terrain.GetChunkAtCell(setBlock.WorldPos.X, setBlock.WorldPos.Z) != null)
                        Project.SSTerrain.World.SetBlock(setBlock.WorldPos, new TCraft.Blocks.BlockData(setBlock.CurrentBlock.ItemId, setBlock.CurrentBlock.DecorId));
                    break;
                case MessageType.UpdateNickname:
                    var nickname = new UpdateNicknameMessage().Deserialize(data);
                    Chat.RenamePlayer(nickname.UserId, nickname.Nickname);
                    break;
            }
        }

        private ComponentSpectator GetOrAddSpectator(long userId)
        {
            _lastHeardTimes[userId] = Time.RealTime;
            ComponentSpectator spectator;
            lock (Spectators)
            {
                if (Spectators.TryGetValue(userId, out spectator))
                    return spectator;
                var entity = DatabaseManager.CreateEntity(Project, "Spectator", true);
                Project.AddEntity(entity);
                spectator = entity.FindComponent<ComponentSpectator>(true);
                Spectators.Add(userId, spectator);
            }
            var data = new SpectatorData { Active = true };
            _spectatorDatas[userId] = data;
            SpectatorConnected?.Invoke(userId, data);
            Chat.AddPlayer(userId, data);
            // The newcomer is asked to tell its equipment.
            MultiplayerClient.AddGlobalMessageToSendQueue(new RequestHelloMessage { UserId = userId, RequestId = PlayerData.UserId }.Serialize(WELDAZO.Network.MultiplayerClient.Version));
            return spectator;
        }

        private static void SetEquipment(SpectatorData data, MinigameItem item, ArmorType armorType)
        {
            switch (armorType)
            {
                case ArmorType.Helmet: data.Helmet = item; break;
                case ArmorType.Chestplate: data.Chestplate = item; break;
                case ArmorType.Leggings: data.Leggings = item; break;
                case ArmorType.Boots: data.Boots = item; break;
                case ArmorType.InHand: data.ItemInHand = item; break;
            }
        }

        /// <summary>
        /// Sends where the local player is.
        /// </summary>
        protected virtual void OnTick(long tick)
        {
            var position = Player.Body.Position;
            PlayerData.PosX = position.X;
            PlayerData.PosY = position.Y;
            PlayerData.PosZ = position.Z;
            PlayerData.Dimension = (byte)Player.PlayerData.DimensionType;
            MultiplayerClient?.UpdateMovementData(PlayerData);
        }

        private void RemoveSpectator(long userId)
        {
            lock (Spectators)
            {
                Project.RemoveEntity(Spectators[userId].Entity, true);
                Spectators.Remove(userId);
            }
            _spectatorDatas.Remove(userId);
            Chat.RemovePlayer(userId);
        }

        /// <summary>
        /// Says a line to every player, or to the receiver alone when private; the line also goes
        /// to the local chat.
        /// </summary>
        public void SendChatMessage(bool isPrivate, long receiver, string message)
        {
            var nickname = SettingsManager.NickName ?? string.Empty;
            MultiplayerClient?.AddGlobalMessageToSendQueue(new ChatMessage { UserId = PlayerData.UserId, Receiver = isPrivate ? receiver : -1, Nickname = nickname, Message = message }.Serialize(WELDAZO.Network.MultiplayerClient.Version));
            Chat.AddMessage(PlayerData.UserId, nickname, false, message);
        }

        protected void SendEquipment(Item item, ArmorType armorType)
        {
            var minigameItem = new MinigameItem { ItemId = item.ItemId, DecorId = item.DecorId, Count = item.StackCount };
            MultiplayerClient.AddGlobalMessageToSendQueue(new UpdateEquipmentMessage { UserId = PlayerData.UserId, Item = minigameItem, ArmorType = armorType }.Serialize(WELDAZO.Network.MultiplayerClient.Version));
        }

        /// <summary>
        /// Raised on the client's thread when the connection fails.
        /// </summary>
        protected virtual void OnSpectatorMultiplayerClientErrorOccured()
        {
        }

        /// <summary>
        /// Asks the player, on the game's thread, whether to connect again.
        /// </summary>
        protected void SuggestReconnect()
        {
            var localization = LocalizationController.Instance();
            Dispatcher.Dispatch(() => DialogsManager.ShowDialog(null, new MessageDialog(localization.GetDescriptionUI(UIElement.ReconnectMessage), null,
                localization.GetDescriptionUI(UIElement.Reconnect), localization.GetDescriptionUI(UIElement.CancelButton), button =>
                {
                    if (button == MessageDialogButton.Button1)
                        HandleReconnect(false);
                })));
        }

        protected abstract void HandleReconnect(bool withPause);

        /// <summary>
        /// Drops every known player before the connection is made again.
        /// </summary>
        protected void OnReconnect()
        {
            var spectators = new Dictionary<long, SpectatorData>(_spectatorDatas);
            foreach (var userId in spectators.Keys)
                RemoveSpectator(userId);
            _lastHeardTimes.Clear();
            Reconnect?.Invoke(spectators);
        }

        public void Dispose()
        {
            MultiplayerClient?.Close();
        }
    }
}
