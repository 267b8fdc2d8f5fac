using System;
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

        static WorldInfo NewWorld(string name)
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
    
        [Fact]
        public void NewCreativeWorldIsPlayedFromTheMainMenuAndSavedOnLeaving()
        {
            Prepare();
            foreach (WorldInfo creative in WorldsManager.WorldInfos.Where(w => w.WorldSettings.WorldData.GameType == GameType.Creative).ToList())
                WorldsManager.DeleteWorld(creative.DirectoryName);
            int gameFrames = 0;
            Vector3 start = Vector3.Zero, left = Vector3.Zero;
            Action onFrame = () =>
            {
                if (ScreensManager.CurrentScreen is MainMenuScreen mainMenu)
                {
                    DialogsManager.HideAllDialogs();
                    if (gameFrames == 0)
                        Click(mainMenu, "MainMenuScreen.CreativeModeButton");
                    else
                        Window.Close();
                }
                else if (ScreensManager.CurrentScreen is GameScreen && ++gameFrames == 10)
                {
                    start = GameManager.Project.MainPlayer.Body.Position;
                    GameManager.Project.MainPlayer.ComponentLocomotion.WalkOrder = new Vector2(0f, 1f);
                }
                else if (gameFrames == 40)
                {
                    left = GameManager.Project.MainPlayer.Body.Position;
                    Core.Input.Keyboard.HandleBackKey();
                }
            };
            Window.Frame += onFrame;
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", "600" }));
            }
            finally
            {
                Window.Frame -= onFrame;
            }

            WorldInfo world = Local(GameType.Creative);
            try
            {
                Assert.True(Vector3.Distance(start, left) > 1f);
                Assert.Null(GameManager.Project);
                Assert.True(EngineActivity.Activity.IsFinishing);
                GameManager.LoadProject(world);
                Assert.Equal(left, GameManager.Project.MainPlayer.Body.Position);
            }
            finally
            {
                GameManager.DisposeProject();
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
    }
}
