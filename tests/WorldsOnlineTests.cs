using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Core;
using CoreEntity;
using Craft;
using GameServer;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.Network;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The shared worlds grid, the in-game chat panel and the other players' spectators.
    /// </summary>
    [Collection("AndroidHost")]
    public class WorldsOnlineTests
    {
        /// <summary>
        /// shared-worlds-30.txt enters the shared worlds grid 30 times and leaves it with back; the server's answers
        /// (the worlds, the category tabs) come on worker threads and are handed to the frame's thread, where the
        /// grid's plates are added and its tabs selected.
        /// </summary>
        [Fact]
        public void ScriptEntersTheSharedWorldsGrid30TimesItsPlatesAndTabsAddedOnTheFramesThread()
        {
            PlayTests.WithSharedWorld(server =>
            {
                int frameThread = Environment.CurrentManagedThreadId;
                var threads = new ConcurrentQueue<(string, int)>();
                bool inGrid = false, watched = false;
                int entries = 0;
                PlayTests.Run("shared-worlds-30.txt", 1340, () =>
                {
                    if (!watched && ScreensManager.CurrentScreen is MainMenuScreen)
                    {
                        watched = true;
                        var grid = ScreensManager.FindScreen<Screen>("WorldsGrid");
                        var plates = grid.Children.Find<Widget>("WorldsGridScreen.WorldDynamicGrid", true);
                        plates.GetType().GetEvent("PlateContentInited").AddEventHandler(plates, (Action)(() => threads.Enqueue(("plate", Environment.CurrentManagedThreadId))));
                        var tabs = grid.Children.Find<Widget>("DynamicTabGroup", true);
                        tabs.GetType().GetEvent("TabSelected").AddEventHandler(tabs, (Action<string>)(c => threads.Enqueue(("tab", Environment.CurrentManagedThreadId))));
                    }
                    bool now = ScreensManager.CurrentScreen?.GetScreenName() == "WorldsGrid";
                    if (now && !inGrid)
                        entries++;
                    inGrid = now;
                });

                Assert.Equal(30, entries);
                Assert.IsType<MainMenuScreen>(ScreensManager.CurrentScreen);
                Assert.True(threads.Count(t => t.Item1 == "plate") >= 30);
                Assert.Contains(threads, t => t.Item1 == "tab");
                Assert.All(threads, t => Assert.Equal(frameThread, t.Item2));
            });
        }

        /// <summary>
        /// Two spectators of one world on the relay: each says a line, and each one's chat panel shows the other's.
        /// </summary>
        [Fact]
        public void TwoSpectatorsOnTheRelaySeeEachOthersChatLineInTheirPanels()
        {
            using var relay = new MultiplayerRelay();
            Project first = ConverterTests.SpectatorWorld(relay), second = ConverterTests.SpectatorWorld(relay);
            LabelWidget Panel(Project project) => project.MainPlayer.GameWidget.Children.Find<LabelWidget>("ChatContainer.ChatLabel", true);
            try
            {
                Assert.True(SpinWait.SpinUntil(() => { first.SSRemoteServer.Update(0.05f); second.SSRemoteServer.Update(0.05f); return relay.ClientCount == 2; }, TimeSpan.FromSeconds(10)));
                first.SSRemoteServer.MultiplayerManager.SendChatMessage(false, -1, "hello from the first");
                second.SSRemoteServer.MultiplayerManager.SendChatMessage(false, -1, "hello from the second");

                Assert.True(SpinWait.SpinUntil(() =>
                {
                    first.SSRemoteServer.Update(0.05f);
                    second.SSRemoteServer.Update(0.05f);
                    return Panel(first).Text.Contains("hello from the second") && Panel(second).Text.Contains("hello from the first");
                }, TimeSpan.FromSeconds(10)));
            }
            finally
            {
                first.Dispose();
                second.Dispose();
            }
        }

        /// <summary>
        /// The chat dialog's players: Ann picked, then Bob, then Ann again: Ann is the private message's target.
        /// </summary>
        [Fact]
        public void ChatDialogPlayerPickedAgainAfterAnotherIsTheTarget()
        {
            using var relay = new MultiplayerRelay();
            Project project = ConverterTests.SpectatorWorld(relay);
            try
            {
                project.SSRemoteServer.ChatManager.AddPlayer(1, new SpectatorData { NickName = "Ann" });
                project.SSRemoteServer.ChatManager.AddPlayer(2, new SpectatorData { NickName = "Bob" });
                MainMenuTests.ShowMainMenu();
                var dialog = new XCraft.Craft.Widgets.Dialogs.ChatDialogs.ChatDialog(project.MainPlayer);
                DialogsManager.ShowDialog(null, dialog);
                var players = dialog.Children.Find<GridPanelWidget>("PlayersOnlineGrid").Children.OfType<ButtonWidget>().ToList();
                foreach (var name in new[] { "Ann", "Bob", "Ann" })
                {
                    players.Single(p => p.Text == name).Click();
                    ScreensManager.Update();
                }

                Assert.EndsWith("Ann", dialog.Children.Find<SmilesTextBox>("MessageTextBoxButton").Prefix);
            }
            finally
            {
                DialogsManager.HideAllDialogs();
                project.Dispose();
            }
        }

        /// <summary>
        /// A spectator world where another player's spectator has joined through the relay, saved and left, then
        /// opened again: the spectator left with its player, and only the world's own player comes back.
        /// </summary>
        [Fact]
        public void SpectatorWorldOpenedAgainHoldsNoOtherPlayersSpectator()
        {
            using var relay = new MultiplayerRelay();
            XSettings.MultiplayerServer = relay.Host + ":" + relay.Port;
            PlayTests.Prepare();
            var settings = new WorldSettings("WorldsOnlineSpectators", 5);
            settings.WorldData.MultiplayerType = MultiplayerType.Spectator;
            WorldInfo world = WorldsManager.CreateWorld(settings);
            var other = new MultiplayerClient();
            try
            {
                GameManager.LoadProject(world);
                var remote = GameManager.Project.SSRemoteServer;
                remote.Update(0.05f);
                other.Init(relay.Host, relay.Port, 20);
                other.Start();
                Assert.True(SpinWait.SpinUntil(() => relay.ClientCount == 2, TimeSpan.FromSeconds(10)));
                other.UpdateMovementData(new PlayerDataMessage { UserId = 42, PosX = 3f, PosY = 70f, PosZ = -5f });
                Assert.True(SpinWait.SpinUntil(() => { remote.Update(0.05f); return remote.MultiplayerManager.Spectators.Count == 1; }, TimeSpan.FromSeconds(10)));
                GameManager.SaveProject().Wait();
                GameManager.LoadProject(world);

                Assert.Equal(MultiplayerType.Spectator, GameManager.Project.SSGameInfo.WorldSettings.WorldData.MultiplayerType);
                Assert.NotNull(GameManager.Project.MainPlayer);
                Assert.DoesNotContain(GameManager.Project.Entities, e => e.FindComponent<ComponentSpectator>() != null);
            }
            finally
            {
                other.Close();
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        /// <summary>
        /// A spectator world whose relay refuses: the dialog that offers to connect again tells it in the game's
        /// language, its message and its Reconnect button localized.
        /// </summary>
        [Fact]
        public void ASpectatorWorldWhoseRelayRefusesOffersToReconnectInTheGamesLanguage()
        {
            MainMenuTests.ShowMainMenu();
            var refused = new MultiplayerRelay();
            refused.Dispose();
            Project project = ConverterTests.SpectatorWorld(refused);
            try
            {
                DialogsManager.HideAllDialogs();
                PlayTests.RunDispatched(() =>
                {
                    project.SSRemoteServer.Update(0.05f);
                    return DialogsManager.Dialogs.Any(d => d is MessageDialog);
                });
                var dialog = DialogsManager.Dialogs.OfType<MessageDialog>().Single();

                Assert.Equal(new[] { "Connection to the server lost. Reconnect?", "Reconnect" },
                    dialog.AllChildren.Where(w => w.IsVisible).Select(w => (w as LabelWidget)?.Text ?? (w as ButtonWidget)?.Text).Where(t => !string.IsNullOrEmpty(t)).Take(2));
            }
            finally
            {
                project.Dispose();
                DialogsManager.HideAllDialogs();
            }
        }
    }
}
