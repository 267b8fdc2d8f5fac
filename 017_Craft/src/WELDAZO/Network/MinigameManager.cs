using System;
using System.Linq;
using System.Threading;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.TCraft;

namespace WELDAZO.Network
{
    /// <summary>
    /// The multiplayer side of a minigame world (snowball fight, egg wars, bed wars): besides the
    /// other players it follows the room (its size and teams), the game's state, who is in play,
    /// the players' names, and the local player's health and armour.
    /// </summary>
    public class MinigameManager : BaseMultiplayerModeManager
    {
        /// <summary>
        /// Armour points of a full set of the best armour.
        /// </summary>
        private const int MaxArmor = 20;

        private int _armor = -1;

        public MinigameManager(Project project) : base(project)
        {
        }

        protected override UIElement NicknameMessage => UIElement.AboutNickName;

        /// <summary>
        /// The local player's health and its maximum, as the server counts them.
        /// </summary>
        public event Action<float, float> HealthChanged;

        /// <summary>
        /// The armour points the local player wears and their maximum.
        /// </summary>
        public event Action<int, int> ArmorChanged;

        /// <summary>
        /// A player is out of play (false, its health gone) or back in it (true).
        /// </summary>
        public event Action<long, bool> SpectatorStateChanged;

        public event Action<WorldState> MinigameStateChanged;

        public event Action<long, string> SpectatorNameChanged;

        /// <summary>
        /// The room's size and number of teams.
        /// </summary>
        public event Action<byte, byte> RoomInitialized;

        protected override void HandleReceivedMessage(byte[] data)
        {
            base.HandleReceivedMessage(data);
            switch ((MessageType)data[1])
            {
                case MessageType.InitSnowballFight:
                case MessageType.InitEggWars:
                case MessageType.InitSkyWars:
                    // A room's init is laid out as the spectator's.
                    var init = new InitSpectatorMessage().Deserialize(data);
                    if (init.ReconnectTimeoutInSec > 0)
                        SilenceTimeout = init.ReconnectTimeoutInSec;
                    RoomInitialized?.Invoke(init.RoomSize, init.TeamsCount);
                    break;
                case MessageType.StartGame:
                    MinigameStateChanged?.Invoke(WorldState.InGame);
                    break;
                case MessageType.EndGame:
                    MinigameStateChanged?.Invoke(WorldState.GameEnded);
                    DialogsManager.ShowDialog(Player.GameWidget, new MiniGameResultDialog());
                    break;
                case MessageType.UpdateHealth:
                    var health = new UpdateHealthMessage().Deserialize(data);
                    if (health.UserId == PlayerData.UserId)
                        HealthChanged?.Invoke(health.Health, health.MaxHealth);
                    else if (health.Health <= 0f)
                        SpectatorStateChanged?.Invoke(health.UserId, false);
                    break;
                case MessageType.Resurrect:
                    SpectatorStateChanged?.Invoke(new ResurrectMessage().Deserialize(data).UserId, true);
                    break;
                case MessageType.UpdateNickname:
                    var nickname = new UpdateNicknameMessage().Deserialize(data);
                    SpectatorNameChanged?.Invoke(nickname.UserId, nickname.Nickname);
                    break;
            }
        }

        /// <summary>
        /// Also tells the armour worn whenever it changed.
        /// </summary>
        protected override void OnTick(long tick)
        {
            base.OnTick(tick);
            int armor = Player.ComponentClothing.Where(item => item != null).Sum(item => item.ItemProperties.Armor.Defense);
            if (armor != _armor)
            {
                _armor = armor;
                ArmorChanged?.Invoke(armor, MaxArmor);
            }
        }

        protected override int GetSendInterval(MultiplayerType multiplayerType)
        {
            return 100;
        }

        protected override void OnSpectatorMultiplayerClientErrorOccured()
        {
            SuggestReconnect();
        }

        protected override void HandleReconnect(bool withPause)
        {
            OnReconnect();
            ThreadPool.QueueUserWorkItem(_ => MultiplayerClient.Reconnect(withPause));
        }
    }
}
