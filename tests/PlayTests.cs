using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Core;
using CoreEntity;
using Craft;
using GameServer;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft.Controllers.SharedWorld;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Playing a world: loading it into GameManager.Project, the game screen, saving and leaving.
    /// </summary>
    [Collection("AndroidHost")]
    public class PlayTests
    {
        internal static void Prepare()
        {
            MainMenuTests.ShowMainMenu();
            DialogsManager.HideAllDialogs();
            WorldsManager.Initialize();
            foreach (var load in BlocksManager.Initialize())
                load();
        }

        internal static WorldInfo NewWorld(string name)
        {
            Prepare();
            return WorldsManager.CreateWorld(new WorldSettings(name, 5));
        }

        static void Click(ContainerWidget widget, string button)
        {
            widget.Children.Find<ButtonWidget>(button, true).Click();
        }

        internal static WorldInfo Local(GameType gameType)
        {
            return WorldsManager.WorldInfos.SingleOrDefault(w => w.WorldSettings.WorldData.GameType == gameType && !w.WorldSettings.IsShared);
        }

        static XElement SaveNode(Project project)
        {
            var node = new XElement("Project");
            project.Save().Save(node);
            return node;
        }

        [Fact]
        public void CreatedWorldLoadsWithItsPlayerAndComesBackAsSaved()
        {
            WorldInfo world = NewWorld("PlayTestsWorld");
            try
            {
                GameManager.LoadProject(world);
                Project project = GameManager.Project;
                Assert.Same(world, GameManager.WorldInfo);
                ComponentPlayer player = Assert.Single(project.Entities.Select(e => e.FindComponent<ComponentPlayer>()), p => p != null);
                Assert.Same(player, project.MainPlayer);
                int top = project.SSTerrain.Terrain.GetChunkAtCoords(0, 0).CalculateTopmostCellHeight(0, 0);
                Assert.Equal(new Vector3(0.5f, top + 1, 0.5f), player.Body.Position);

                player.Body.Position = new Vector3(3.5f, 90f, -2.5f);
                project.SSTerrain.ChangeCell(1, top, 1, 0);
                GameManager.SaveProject().Wait();
                XElement saved = SaveNode(project);
                GameManager.LoadProject(world);

                Assert.NotSame(project, GameManager.Project);
                Assert.Equal(new Vector3(3.5f, 90f, -2.5f), GameManager.Project.MainPlayer.Body.Position);
                Assert.Equal(0, Terrain.ExtractContents(GameManager.Project.SSTerrain.LoadChunk(0, 0).GetCellValueFast(1, top, 1)));
                Assert.True(XNode.DeepEquals(saved, SaveNode(GameManager.Project)));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void WorldWithoutItsFileEndsOnTheMainMenuWithTheError()
        {
            WorldInfo world = NewWorld("PlayTestsMissing");
            Storage.DeleteFile(Storage.CombinePaths(world.DirectoryName, "world"));
            try
            {
                ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, world, true);
                ScreensManager.Update();

                Assert.IsType<MainMenuScreen>(ScreensManager.CurrentScreen);
                Assert.Null(GameManager.Project);
                Assert.Contains(DialogsManager.Dialogs, d => d is MessageDialog);
            }
            finally
            {
                DialogsManager.HideAllDialogs();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void BrokenWorldFileIsRepairedFromTheBackupOfItsLastLoad()
        {
            WorldInfo world = NewWorld("PlayTestsBroken");
            try
            {
                GameManager.LoadProject(world);
                GameManager.DisposeProject();
                Storage.WriteAllText(Storage.CombinePaths(world.DirectoryName, "world"), "<Project");
                ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, world, true);
                ScreensManager.Update();

                Assert.IsType<GameScreen>(ScreensManager.CurrentScreen);
                Assert.Equal("PlayTestsBroken", GameManager.Project.SSGameInfo.WorldSettings.WorldData.WorldName);
                Assert.NotNull(GameManager.Project.MainPlayer);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }
    
        internal static string ScriptsDirectory()
        {
            string directory = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(directory, "XCraft_App", "scripts")))
                directory = Path.GetDirectoryName(directory);
            return Path.Combine(directory, "XCraft_App", "scripts");
        }

        internal static void Run(string script, int frames, Action onFrame)
        {
            Window.Frame += onFrame;
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", frames.ToString(), "--input", Path.Combine(ScriptsDirectory(), script) }));
            }
            finally
            {
                Window.Frame -= onFrame;
            }
        }

        [Fact]
        public void ScriptsPlayANewWorldThenReopenItThenRenameAndDeleteIt()
        {
            Prepare();
            foreach (WorldInfo creative in WorldsManager.WorldInfos.Where(w => w.WorldSettings.WorldData.GameType == GameType.Creative).ToList())
                WorldsManager.DeleteWorld(creative.DirectoryName);
            Vector3 spawn = Vector3.Zero, left = Vector3.Zero, reopened = Vector3.Zero;
            string name = null;

            // The script's finger on the move pad walks the player while the first run plays.
            Run("play-new-world.txt", 400, () =>
            {
                if (ScreensManager.CurrentScreen is GameScreen && GameManager.Project != null)
                {
                    if (spawn == Vector3.Zero)
                        spawn = GameManager.Project.MainPlayer.Body.Position;
                    left = GameManager.Project.MainPlayer.Body.Position;
                }
            });
            WorldInfo world = Local(GameType.Creative);
            try
            {
                var playScreen = Assert.IsType<PlayScreen>(ScreensManager.CurrentScreen);
                Assert.Same(world, Assert.Single(playScreen.Children.Find<ListPanelWidget>("PlayScreen.WorldsList", true).Items));
                Assert.Null(GameManager.Project);
                Assert.True(Vector3.Distance(spawn, left) > 1f);

                Run("play-saved-world.txt", 300, () =>
                {
                    if (ScreensManager.CurrentScreen is GameScreen && reopened == Vector3.Zero)
                        reopened = GameManager.Project.MainPlayer.Body.Position;
                });
                Assert.Equal(left, reopened);

                Run("modify-world.txt", 400, () =>
                {
                    if (ScreensManager.CurrentScreen is PlayScreen && Local(GameType.Creative) != null)
                        name = Local(GameType.Creative).WorldSettings.WorldData.WorldName;
                });
                Assert.Equal("Renamed World", name);
                Assert.IsType<PlayScreen>(ScreensManager.CurrentScreen);
                Assert.False(Storage.DirectoryExists(world.DirectoryName));
                Assert.Null(Local(GameType.Creative));
            }
            finally
            {
                if (Storage.DirectoryExists(world.DirectoryName))
                    WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ModifyWorldScreenRenamesAndDeletesAWorldOfThePlayScreen()
        {
            WorldInfo world = NewWorld("PlayTestsModify");
            world.WorldSettings.WorldData.GameType = GameType.Survival;
            WorldsManager.ChangeWorld(world.DirectoryName, world.WorldSettings);
            try
            {
                Screen mainMenu = MainMenuTests.ShowMainMenu();
                Click(mainMenu, "MainMenuScreen.SurvivalModeButton");
                ScreensManager.Update();
                var playScreen = Assert.IsType<PlayScreen>(ScreensManager.CurrentScreen);

                var item = (ContainerWidget)playScreen.Children.Find<ListPanelWidget>("PlayScreen.WorldsList", true).Children.Single(i => ((WorldInfo)i.Tag).DirectoryName == world.DirectoryName);
                Click(item, "SavedWorldItem.Properties");
                ScreensManager.Update();
                Screen modify = Assert.IsType<ModifyWorldScreen>(ScreensManager.CurrentScreen);
                Click(modify, "ModifyWorldScreen.RandomNameButton");
                ScreensManager.Update();
                Core.Input.Keyboard.HandleBackKey();
                ScreensManager.Update();

                Assert.Same(playScreen, ScreensManager.CurrentScreen);
                string name = WorldsManager.GetWorldInfo(world.DirectoryName).WorldSettings.WorldData.WorldName;
                Assert.NotEqual("PlayTestsModify", name);
                Assert.Equal(name, WorldsManager.WorldInfos.Single(w => w.DirectoryName == world.DirectoryName).WorldSettings.WorldData.WorldName);

                item = (ContainerWidget)playScreen.Children.Find<ListPanelWidget>("PlayScreen.WorldsList", true).Children.Single(i => ((WorldInfo)i.Tag).DirectoryName == world.DirectoryName);
                Click(item, "SavedWorldItem.Properties");
                ScreensManager.Update();
                Click(ScreensManager.CurrentScreen, "ModifyWorldScreen.DeleteButton");
                ScreensManager.Update();
                Click(DialogsManager.Dialogs.OfType<MessageDialog>().Single(), "MessageDialog.Button1");
                ScreensManager.Update();

                Assert.Same(playScreen, ScreensManager.CurrentScreen);
                Assert.False(Storage.DirectoryExists(world.DirectoryName));
                Assert.DoesNotContain(WorldsManager.WorldInfos, w => w.DirectoryName == world.DirectoryName);
                Assert.DoesNotContain(playScreen.Children.Find<ListPanelWidget>("PlayScreen.WorldsList", true).Items, w => ((WorldInfo)w).DirectoryName == world.DirectoryName);
            }
            finally
            {
                if (Storage.DirectoryExists(world.DirectoryName))
                    WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void NewWorldScreenMakesAWorldOfItsGameTypeAndLoadsIt()
        {
            Prepare();
            Screen mainMenu = ScreensManager.CurrentScreen;
            ScreensManager.SwitchScreen(PlayScreen.ScreenName, GameType.Survival, mainMenu);
            Click(ScreensManager.CurrentScreen, "PlayScreen.NewWorldButton");
            ScreensManager.Update();
            Click(Assert.IsType<NewWorldScreen>(ScreensManager.CurrentScreen), "NewWorldScreen.PlayButton");
            ScreensManager.Update();
            ScreensManager.Update();
            try
            {
                Assert.IsType<GameScreen>(ScreensManager.CurrentScreen);
                Assert.Equal(GameType.Survival, GameManager.WorldInfo.WorldSettings.WorldData.GameType);
                Assert.Contains(GameManager.WorldInfo, WorldsManager.WorldInfos);
            }
            finally
            {
                string directory = GameManager.WorldInfo?.DirectoryName;
                GameManager.DisposeProject();
                if (directory != null)
                    WorldsManager.DeleteWorld(directory);
            }
        }

        /// <summary>
        /// The server stand-in with a world shared under EditorsChoice: the files of a world made here
        /// and deleted (its world file names a folder that is gone). No shared world is on the device,
        /// and the player is not registered yet (the daily reward comes). The main menu's layout follows
        /// the server's switches, so they are switched off again when done.
        /// </summary>
        internal static void WithSharedWorld(Action<LoopbackGameServer> run, params string[] switches)
        {
            Prepare();
            WorldInfo made = WorldsManager.CreateWorld(new WorldSettings("Castle", 7));
            var files = Storage.ListFileNames(made.DirectoryName).ToDictionary(n => n, n => Storage.ReadAllBytes(Storage.CombinePaths(made.DirectoryName, n)));
            WorldsManager.DeleteWorld(made.DirectoryName);
            DeleteSharedWorlds();
            string url = XSettings.ServerUrl;
            try
            {
                using var server = new LoopbackGameServer();
                server.Config["SharedWorldsEnable"] = true;
                server.Config["SharedWorlds"] = true;
                foreach (string name in switches)
                    server.Config[name] = true;
                server.ShareWorld("EditorsChoice", "Castle", files);
                XSettings.ServerUrl = server.Url;
                SettingsManager.PlayerRegistered = false;
                run(server);
            }
            finally
            {
                using var plain = new LoopbackGameServer();
                XSettings.ServerUrl = plain.Url;
                SubsystemRemoteServer.GetRemoteConfig();
                SpinWait.SpinUntil(() => !SubsystemRemoteServer.ServerAppConfig.SharedWorldsEnable, TimeSpan.FromSeconds(5));
                XSettings.ServerUrl = url;
                DeleteSharedWorlds();
            }
        }

        static void DeleteSharedWorlds()
        {
            foreach (WorldInfo shared in WorldsManager.GetSharedWorldsInfo())
                WorldsManager.DeleteWorld(shared.DirectoryName);
            if (Storage.DirectoryExists("data:/sharedWorlds"))
                Storage.DeleteDirectory("data:/sharedWorlds", true);
        }

        /// <summary>
        /// No skin bought yet (the bought skins are read once, the first time they are asked for).
        /// </summary>
        static void NoSkinsBought()
        {
            if (Storage.FileExists("data:/BoughtSkins.json"))
                Storage.DeleteFile("data:/BoughtSkins.json");
        }

        /// <summary>
        /// The screens a run goes through, each once in a row.
        /// </summary>
        static Action Screens(List<string> screens)
        {
            return () =>
            {
                string name = ScreensManager.CurrentScreen?.GetScreenName();
                if (screens.LastOrDefault() != name)
                    screens.Add(name);
            };
        }

        [Fact]
        public void ScriptPlaysASharedWorldFromItsPreviewThenItsDownloadedCopy()
        {
            WithSharedWorld(server =>
            {
                var entered = new List<(string, string)>();
                bool inGame = false;
                Run("shared-world-play.txt", 530, () =>
                {
                    bool now = ScreensManager.CurrentScreen is GameScreen && GameManager.Project != null;
                    if (now && !inGame)
                        entered.Add((GameManager.WorldInfo.DirectoryName, GameManager.Project.SSGameInfo.DirectoryName));
                    inGame = now;
                });

                WorldInfo copy = Assert.Single(WorldsManager.GetSharedWorldsInfo());
                Assert.StartsWith("data:/sharedWorlds/", copy.DirectoryName);
                Assert.Equal(new[] { (copy.DirectoryName, copy.DirectoryName), (copy.DirectoryName, copy.DirectoryName) }, entered);
                ClientSharedWorldInfo shared = copy.WorldSettings.WorldData.SharedInfo;
                Assert.Equal(("1", SharedWorldSortType.EditorsChoice, true, MultiplayerType.None), (shared.UniqeId, shared.SharingType, shared.IsDownloaded, copy.WorldSettings.WorldData.MultiplayerType));
            });
        }

        [Fact]
        public void ScriptSpectatesASharedWorldAfterTheMultiplayerSkinsAndTheNickname()
        {
            WithSharedWorld(server =>
            {
                SettingsManager.IsNickNameEditScreenVisited = false;
                NoSkinsBought();
                SettingsManager.PlayerClass = PlayerClass.Male;
                SettingsManager.SkinIndex = 0;
                var screens = new List<string>();
                Run("spectate.txt", 450, Screens(screens));

                Assert.Equal(new[] { "WorldsGrid", "SkinsMultiPlayer", "NickNameEdit", "GameLoading", "Game" }, screens.SkipWhile(s => s != "WorldsGrid").Take(5));
                Assert.Equal(("Steve", PlayerClass.Female, 1), (SettingsManager.NickName, SettingsManager.PlayerClass, SettingsManager.SkinIndex));
                WorldInfo copy = Assert.Single(WorldsManager.GetSharedWorldsInfo());
                Assert.Equal(MultiplayerType.Spectator, copy.WorldSettings.WorldData.MultiplayerType);
            }, "SpectatorMode");
        }

        [Fact]
        public void ScriptChoosesASkinOnTheSkinsScreen()
        {
            Prepare();
            string url = XSettings.ServerUrl;
            using var server = new LoopbackGameServer();
            XSettings.ServerUrl = server.Url;
            NoSkinsBought();
            // No daily reward (the server takes a player it doesn't know as a new one, with a reward ready), no switches on.
            SettingsManager.PlayerRegistered = true;
            SettingsManager.IsDailyRewardEnable = false;
            SettingsManager.PlayerClass = PlayerClass.Female;
            SettingsManager.SkinIndex = 0;
            var screens = new List<string>();
            try
            {
                Run("skins.txt", 240, Screens(screens));
            }
            finally
            {
                XSettings.ServerUrl = url;
                SettingsManager.IsDailyRewardEnable = true;
            }

            Assert.Equal(new[] { "MainMenu", "GameOptions", "SkinsSinglePlayer", "GameOptions", "MainMenu" }, screens.SkipWhile(s => s != "MainMenu"));
            Assert.Equal((PlayerClass.Male, 1), (SettingsManager.PlayerClass, SettingsManager.SkinIndex));
        }

        internal static void RunDispatched(Func<bool> until)
        {
            MethodInfo execute = typeof(Dispatcher).GetMethod("ExecuteActionsOnCurrentThread", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.True(SpinWait.SpinUntil(() =>
            {
                execute.Invoke(null, null);
                return until();
            }, TimeSpan.FromSeconds(10)));
        }

        static GameData SharedGameData(LoopbackGameServer server, int version)
        {
            var gameData = new GameData();
            gameData.WorldData.SharedInfo = new ClientSharedWorldInfo { UniqeId = "1", Url = server.Url + "files/1", ServerVersion = version };
            return gameData;
        }

        [Fact]
        public void VersionCheckPlaysTheCopyOnTheDeviceUnlessTheServersIsNewer()
        {
            WithSharedWorld(server =>
            {
                SharedWorldController.Instance.DownloadWorld(SharedGameData(server, 2), true);
                RunDispatched(() => ScreensManager.CurrentScreen is GameLoadingScreen);
                WorldInfo copy = Assert.Single(WorldsManager.GetSharedWorldsInfo());
                Assert.Equal(2, copy.WorldSettings.WorldData.SharedInfo.ServerVersion);

                ScreensManager.SwitchToMainMenu();
                SharedWorldController.Instance.DownloadWorldVersionCheck(SharedGameData(server, 2));
                Assert.IsType<GameLoadingScreen>(ScreensManager.CurrentScreen);
                Assert.Same(copy, Assert.Single(WorldsManager.GetSharedWorldsInfo()));

                ScreensManager.SwitchToMainMenu();
                SharedWorldController.Instance.DownloadWorldVersionCheck(SharedGameData(server, 3));
                RunDispatched(() => ScreensManager.CurrentScreen is GameLoadingScreen);
                Assert.Equal(2, WorldsManager.GetSharedWorldsInfo().Count);
                ScreensManager.SwitchToMainMenu();
            });
        }

        [Fact]
        public void SharedWorldTheServerLacksIsNotDownloadedAndTheScreenStays()
        {
            WithSharedWorld(server =>
            {
                Screen mainMenu = ScreensManager.CurrentScreen;
                GameData gameData = SharedGameData(server, 0);
                gameData.WorldData.SharedInfo.Url = server.Url + "files/9";
                SharedWorldController.Instance.DownloadWorld(gameData, true);

                RunDispatched(() => WidgetsManager.RootWidget.Children.OfType<TopMessageWidget>().Any(m => m.IsVisible));
                Assert.Same(mainMenu, ScreensManager.CurrentScreen);
                Assert.Empty(WorldsManager.GetSharedWorldsInfo());
                Assert.False(gameData.WorldData.SharedInfo.IsDownloaded);
            });
        }
    }
}
