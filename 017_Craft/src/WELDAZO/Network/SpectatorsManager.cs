/*
 * Runs the spectator side of a multiplayer session on top of the base multiplayer manager. Init
 * builds a chat-history request and shows a notice. Connect then queues an init-spectator message,
 * that chat request and the player's current equipment. Incoming messages can trigger a fresh
 * equipment announcement or set the reconnect timeout. Every 20 ticks, the visibility of other
 * spectators is recomputed nearest-first under a lock on the shared Spectators collection.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.CraftLibCore.Minigames;
using WELDAZO.TCraft;
using Craft;
using XCraft.Craft;
using XCraft.Craft.Items;

namespace WELDAZO.Network
{
    /// <summary>
    /// Appearance, equipment slots, team and status flags describing one spectator.
    /// </summary>
    public class SpectatorData
    {
        public string NickName;
        public byte Gender;
        public byte Skin;

        public MinigameItem Helmet;
        public MinigameItem Chestplate;
        public MinigameItem Leggings;
        public MinigameItem Boots;

        public MinigameItem ItemInHand;

        public Team Team;
        public bool Active;
        public bool IsPlayer;
    }

    public class SpectatorsManager : BaseMultiplayerModeManager
    {
        private ChatRequestMessage _chatRequestData;
        /// <summary>
        /// Upper limit on how many spectators may be visible at once: 10 for ExtraLow or Low, 20
        /// for Medium, 30 for High. Any other performance level returns the current count, so there
        /// is no limit. The lock is re-entrant, so reading this inside UpdateVisibleSpectators'
        /// lock on Spectators does not deadlock.
        /// </summary>
        private int _nearbySpectatorsCount
        {
            get
            {
                switch (XCraft.Craft.HardwareInfo.DeviceAnalyzer.Instance.TotalPerformance)
                {
                    case XCraft.Craft.HardwareInfo.DevicePerformance.ExtraLow:
                    case XCraft.Craft.HardwareInfo.DevicePerformance.Low:
                        return 10;
                    case XCraft.Craft.HardwareInfo.DevicePerformance.Medium:
                        return 20;
                    case XCraft.Craft.HardwareInfo.DevicePerformance.High:
                        return 30;
                    default:
                        lock (Spectators)
                        {
                            return Spectators.Count;
                        }
                }
            }
        }

        protected override UIElement NicknameMessage => UIElement.AboutNickNameMainMenu;

        public SpectatorsManager(CoreEntity.Project proj) : base(proj)
        {
        }

        public override void Init()
        {
            base.Init();
            // The coded user id goes into the chat request, which is built once here so every
            // later Connect can resend it unchanged.
            XCraft.Craft.Helpers.Helper.CodePlayerId(Player.PlayerId, out var userId);
            _chatRequestData.MsgType = MessageType.ChatRequest;
            _chatRequestData.UserId = userId;
            _chatRequestData.WorldId = WorldId;
            Craft.TopMessageWidget.Show(null, Craft.LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.SpectatorWorldChangesWillBeDeleted), 2, 1);
        }
        protected override void Connect()
        {
            base.Connect();

            if (MultiplayerClient != null)
            {
                // The init-spectator message, carrying the world spawn position, is sent only to
                // servers at protocol version 4 or higher.
                if (WELDAZO.Network.MultiplayerClient.Version >= 4)
                {
                    MultiplayerClient.AddGlobalMessageToSendQueue(new InitSpectatorMessage
                    {
                        SpawnPos = Project.SSGameInfo.WorldSettings.WorldData.WorldSpawnPosition
                    }.Serialize(WELDAZO.Network.MultiplayerClient.Version));
                }
                // Chat history is requested only until it has arrived, so reconnects after that
                // skip the request.
                if (!ChatHistoryReceived)
                {
                    MultiplayerClient.AddGlobalMessageToSendQueue(_chatRequestData.Serialize(WELDAZO.Network.MultiplayerClient.Version));
                }

                HelloEquipment();
            }
        }

        protected override void HandleReceivedMessage(byte[] data)
        {
            base.HandleReceivedMessage(data);

            // The base handler runs first; the message type is read from byte index 1.
            var type = (MessageType)data[1];
            switch (type)
            {
                case MessageType.RequestHello:
                    var requestHelloMessage = new RequestHelloMessage().Deserialize(data);
                    // A hello request is answered only when it names this player's user id.
                    if (requestHelloMessage.UserId == PlayerData.UserId)
                    {
                        HelloEquipment();
                    }
                    break;
                case MessageType.InitSpectator:
                    var message = new InitSpectatorMessage().Deserialize(data);
                    // A zero or negative timeout leaves SilenceTimeout at its current value.
                    if (message.ReconnectTimeoutInSec > 0)
                    {
                        SilenceTimeout = message.ReconnectTimeoutInSec;
                    }
                    break;
            }
        }

        private void HelloEquipment()
        {
            if (Player.ComponentMiner.ActiveItemInHand != null)
            {
                SendEquipment(Player.ComponentMiner.ActiveItemInHand, ArmorType.InHand);
            }

            // Empty clothing slots are skipped; each worn item is sent under its own armor type.
            foreach (var item in Player.ComponentClothing.Where(p => p != null))
            {
                SendEquipment(item, item.ItemProperties.Armor.ArmorType);
            }
        }

        #region Tick Logic
        private void UpdateVisibleSpectators()
        {
            // When the whole world is loaded, visibility is not managed here.
            if (Project.SSGameInfo.WorldSettings.WorldData.LoadWholeWorld)
            {
                return;
            }

            lock (Spectators)
            {
                // Spectators are sorted by squared distance between integer positions, nearest
                // first, so the limit keeps the closest ones.
                var spectators = Spectators
                    .Select(s => s.Value)
                    .OrderBy(s => Vector3i.SqrDistance(Player.Body.Position.ToV3i(), s.Body.Position.ToV3i()))
                    .ToList();

                var nearbyCount = 0;
                foreach (var spectator in spectators)
                {
                    var position = spectator.Body.Position;
                    // X and Z are mapped to a cell column to find the chunk. A null chunk means
                    // the area is not loaded.
                    var gridPos = Terrain.ToCell(position.X);
                    var gridPosY = Terrain.ToCell(position.Z);
                    var chunk = Project.SSTerrain.Terrain.GetChunkAtCell(gridPos, gridPosY);

                    // Example: with a limit of 10 and 15 spectators on loaded chunks, the 10
                    // nearest are shown and 5 are hidden. A spectator on an unloaded chunk is
                    // hidden and does not use up one of the 10 places.
                    var value = chunk != null && nearbyCount < _nearbySpectatorsCount;
                    // CanBeVisible is written only when its value changes.
                    if (spectator.CanBeVisible != value)
                    {
                        spectator.CanBeVisible = value;
                    }

                    if (value)
                    {
                        nearbyCount++;
                    }
                }
            }
        }

        protected override void OnTick(long tick)
        {
            base.OnTick(tick);

            // Runs on every 20th tick, including tick 0.
            if (tick % 20 == 0)
            {
                UpdateVisibleSpectators();
            }
        }
        #endregion

        protected override int GetSendInterval(MultiplayerType multiplayerType)
        {
            // Uses the same send interval for every multiplayer type.
            return 500;
        }

        protected override void OnSpectatorMultiplayerClientErrorOccured()
        {
            SuggestReconnect();
        }

        protected override void HandleReconnect(bool withPause)
        {
            DelayedReconnect(withPause);
        }

        private void DelayedReconnect(bool withPause)
        {
            OnReconnect();
            // OnReconnect runs on the calling thread, while the reconnect itself runs on the
            // thread pool so the caller is not blocked.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                MultiplayerClient.Reconnect(withPause);
            });
        }
    }

    /// <summary>
    /// The constructor calls func immediately, passing the new instance. The Task that func returns
    /// is neither stored nor awaited. Stop only sets Stopped, which func can check.
    /// </summary>
    class TaskExt
    {
        public bool Stopped;

        public void Stop() => Stopped = true;

        public TaskExt(Func<TaskExt, Task> func)
        {
            func(this);
        }
    }
}
