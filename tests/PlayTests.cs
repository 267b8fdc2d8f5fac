using System;
using System.Linq;
using System.Xml.Linq;
using Core;
using CoreEntity;
using Craft;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Playing a world: loading it into GameManager.Project, the game screen, saving and leaving.
    /// </summary>
    [Collection("AndroidHost")]
    public class PlayTests
    {
        static WorldInfo NewWorld(string name)
        {
            MainMenuTests.ShowMainMenu();
            DialogsManager.HideAllDialogs();
            WorldsManager.Initialize();
            foreach (var load in BlocksManager.Initialize())
                load();
            return WorldsManager.CreateWorld(new WorldSettings(name, 5));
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
    }
}
