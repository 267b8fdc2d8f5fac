/*
 * Keeps a roster of minigame players and spectators keyed by user ID, plus one MiniGameTeamWidget
 * per team stacked in a panel. Multiplayer and minigame manager events add, rename, deactivate or
 * remove roster entries. After each change, UpdateTeam filters the whole roster by the affected
 * team and pushes that list into the team's widget, creating the widget the first time the team
 * appears. The world state decides whether a disconnect removes an entry or marks it inactive, and
 * room initialization sets the capacity used for widgets created later.
 */
namespace Craft {
    using System.Collections.Generic;
    using System.Linq;
    using Core;
    using WELDAZO.CraftLib.Network;
    using WELDAZO.Network;
    using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

    internal class TeamsContainerWidget : InGameCantainerWidget {
        public TeamsContainerWidget()
        {
            _conteinerToInsert = Children.Find<StackPanelWidget>(TeamsContainer.ConteinerToInsert);
            // Starts as Pending, so disconnects that arrive before any state event remove their
            // entries.
            _worldState = WorldState.Pending;
            _spectatorDatas = new Dictionary<long, SpectatorData>();
            _teams = new Dictionary<WELDAZO.CraftLib.Network.Team, MiniGameTeamWidget>();
        }

        readonly Dictionary<long, SpectatorData> _spectatorDatas;
        readonly Dictionary<WELDAZO.CraftLib.Network.Team, MiniGameTeamWidget> _teams;
        WorldState _worldState;
        readonly StackPanelWidget _conteinerToInsert;
        /// <summary>
        /// Capacity per team widget until OnRoomInitialized replaces it; it is read only when a
        /// widget is created.
        /// </summary>
        byte _membesInTeam = 4;

        public override void Initialize(ComponentPlayer componentPlayer, TemplatesDatabase.ValuesDictionary vdComponentGUI) {
            base.Initialize(componentPlayer, vdComponentGUI);

            // Connection events are subscribed for any multiplayer manager, while spectator state,
            // name, world state and room events are subscribed only for a MinigameManager.
            if (Player.Project.SSRemoteServer.MultiplayerManager != null) {
                Player.Project.SSRemoteServer.MultiplayerManager.PlayerConnected += OnPlayerConnected;
                Player.Project.SSRemoteServer.MultiplayerManager.SpectatorConnected += OnSpectatorConnected;
                Player.Project.SSRemoteServer.MultiplayerManager.SpectatorDisconnected += OnSpectatorDisconnected;
                Player.Project.SSRemoteServer.MultiplayerManager.Reconnect += OnMultiplayerManagerReconnect;
            }


            if (Player.Project.SSRemoteServer.MultiplayerManager is MinigameManager minigameManager) {
                minigameManager.SpectatorStateChanged += OnSpectatorStateChaged;
                minigameManager.MinigameStateChanged += OnMinigameStateChanged;
                minigameManager.SpectatorNameChanged += OnSpectatorNameChanged;
                minigameManager.RoomInitialized += OnRoomInitialized;

            }

            IsVisible = GameInfo.WorldSettings.IsMinigameWorld;
        }

        public override void Dispose() {
            // Player is null if Initialize never ran, and then there is nothing to unsubscribe.
            if (Player == null) {
                return;
            }

            if (Player.Project.SSRemoteServer.MultiplayerManager != null) {
                Player.Project.SSRemoteServer.MultiplayerManager.PlayerConnected -= OnPlayerConnected;
                Player.Project.SSRemoteServer.MultiplayerManager.SpectatorConnected -= OnSpectatorConnected;
                Player.Project.SSRemoteServer.MultiplayerManager.SpectatorDisconnected -= OnSpectatorDisconnected;
                Player.Project.SSRemoteServer.MultiplayerManager.Reconnect -= OnMultiplayerManagerReconnect;
            }

            if (Player.Project.SSRemoteServer.MultiplayerManager is MinigameManager minigameManager) {
                minigameManager.SpectatorStateChanged -= OnSpectatorStateChaged;
                minigameManager.MinigameStateChanged -= OnMinigameStateChanged;
                minigameManager.RoomInitialized -= OnRoomInitialized;
                minigameManager.SpectatorNameChanged -= OnSpectatorNameChanged;
            }
        }

        void OnPlayerConnected(long userId, string userName, Team userTeam) {
            AddSpectator(userId, new SpectatorData() {
                NickName = userName,
                Team = userTeam,
                Active = true,
                IsPlayer = true
            });

            // Moves the player-team highlight: if the team currently flagged PlayerTeam differs
            // from the connecting user's team, the old widget is switched off and the new one
            // switched on. AddSpectator has just created the user's team widget, so the second
            // lookup finds it.
            var playerTeam = _teams.FirstOrDefault(t => t.Value.PlayerTeam);
            if (playerTeam.Key != userTeam) {
                if (_teams.TryGetValue(playerTeam.Key, out var playerPreviousTeam)) {
                    playerPreviousTeam.ActivatePlayerTeam(playerTeam.Key, false);
                }

                if (_teams.TryGetValue(userTeam, out var playerNewTeam)) {
                    playerNewTeam.ActivatePlayerTeam(userTeam, true);
                }
            }
        }

        void OnSpectatorConnected(long userId, SpectatorData data) {
            AddSpectator(userId, data);
        }

        void AddSpectator(long userId, SpectatorData spectatorData) {
            // The indexer replaces an existing entry with the same ID instead of throwing.
            _spectatorDatas[userId] = spectatorData;
            UpdateTeam(spectatorData.Team);
        }

        void OnSpectatorDisconnected(long userId) {
            // Unknown IDs are ignored, as in the state and name handlers.
            if (!_spectatorDatas.ContainsKey(userId)) {
                return;
            }

            var spectatorTeam = _spectatorDatas[userId].Team;

            // While Pending, a leaving user is dropped entirely; once the world state has changed,
            // the entry stays but is marked inactive, so the user still appears in the team.
            if (_worldState == WorldState.Pending) {
                _spectatorDatas.Remove(userId);
            }
            else {
                _spectatorDatas[userId].Active = false;
            }

            UpdateTeam(spectatorTeam);
        }

        void OnMultiplayerManagerReconnect(Dictionary<long, SpectatorData> spectators) {
            // Every roster entry is dropped, and each existing team widget is then refreshed with
            // an empty list; the widgets themselves stay in the panel.
            _spectatorDatas?.Clear();
            if (_teams != null) {
                foreach (var kvp in _teams) {
                    UpdateTeam(kvp.Key);
                }
            }
        }

        void OnSpectatorStateChaged(long userId, bool active) {
            if (!_spectatorDatas.ContainsKey(userId)) {
                return;
            }

            _spectatorDatas[userId].Active = active;

            var spectatorTeam = _spectatorDatas[userId].Team;
            UpdateTeam(spectatorTeam);
        }

        void OnMinigameStateChanged(WorldState worldState) {
            _worldState = worldState;
        }

        void OnSpectatorNameChanged(long userId, string nickname) {
            if (!_spectatorDatas.ContainsKey(userId)) {
                return;
            }

            _spectatorDatas[userId].NickName = nickname;
            UpdateTeam(_spectatorDatas[userId].Team);
        }

        void OnRoomInitialized(byte roomSize, byte teamsCount) {
            // Integer division, e.g. 10 seats over 3 teams gives 3 per team; a teamsCount of 0
            // throws DivideByZeroException. Widgets that already exist keep their old capacity.
            _membesInTeam = (byte)(roomSize / teamsCount);
        }

        /// <summary>
        /// Members come out in the dictionary's enumeration order, filtered by team.
        /// </summary>
        List<SpectatorData> GetTeamMembers(WELDAZO.CraftLib.Network.Team team) =>
            _spectatorDatas.Where(p => p.Value.Team == team).Select(p => p.Value).ToList();
        
        void UpdateTeam(WELDAZO.CraftLib.Network.Team userTeam) {
            var teamMembers = GetTeamMembers(userTeam);

            // Widgets are created the first time a team is seen, so the panel lists teams in that
            // order.
            if (!_teams.ContainsKey(userTeam)) {
                var teamWidget = AddMiniGameTeamWidget();
                _teams.Add(userTeam, teamWidget);
            }

            _teams[userTeam].UpdateTeam(teamMembers);
        }

        MiniGameTeamWidget AddMiniGameTeamWidget() {
            // The widget gets its capacity from _membesInTeam at creation time.
            var widget = new MiniGameTeamWidget(_membesInTeam) {
                Size = MiniGameTeamWidget.ButtonSize,
                Margin = MiniGameTeamWidget.ButtonMargin,
                HorizontalAlignment = WidgetAlignment.Center,
                VerticalAlignment = WidgetAlignment.Near,
            };

            _conteinerToInsert.Children.Add(widget);

            return widget;
        }
    }
}
