using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Core;
using CoreEntity;
using Craft;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Playing a world: loading it into GameManager.Project, the game screen, saving and leaving.
    /// </summary>
    [Collection("AndroidHost")]
    public class PlayTests
    {
        static void Prepare()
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

        static WorldInfo Local(GameType gameType)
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
    
        static void Run(string script, int frames, Action onFrame)
        {
            string directory = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(directory, "XCraft_App", "scripts")))
                directory = Path.GetDirectoryName(directory);
            Window.Frame += onFrame;
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", frames.ToString(), "--input", Path.Combine(directory, "XCraft_App", "scripts", script) }));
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

            // The player walks (as the game's controls would have it) while the first run plays.
            Run("play-new-world.txt", 400, () =>
            {
                if (ScreensManager.CurrentScreen is GameScreen && GameManager.Project != null)
                {
                    if (spawn == Vector3.Zero)
                        spawn = GameManager.Project.MainPlayer.Body.Position;
                    left = GameManager.Project.MainPlayer.Body.Position;
                    GameManager.Project.MainPlayer.ComponentLocomotion.WalkOrder = new Vector2(0f, 1f);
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
    }
}
