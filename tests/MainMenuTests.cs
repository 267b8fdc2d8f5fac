using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.DynamicGrid.Data;
using XCraft.Craft.Widgets.GridPlate;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main menu's buttons and the worlds grid. The screens are process-wide, so these share
    /// the host's collection.
    /// </summary>
    [Collection("AndroidHost")]
    public class MainMenuTests
    {
        internal static Screen ShowMainMenu()
        {
            DatabaseManager.Initialize();
            if (ScreensManager.CurrentScreen == null)
                ScreensManager.Initialize();
            BillingManager.InitBillingManager();
            DailyRewardTimerManager.Initialize();
            ScreensManager.SwitchToMainMenu();
            return ScreensManager.CurrentScreen;
        }

        static void Click(Screen screen, string button)
        {
            screen.Children.Find<ButtonWidget>(button, true).Click();
            ScreensManager.Update();
        }

        static void BackKey()
        {
            Core.Input.Keyboard.HandleBackKey();
            ScreensManager.Update();
        }

        [Fact]
        public void ModeButtonWithALocalWorldOfThatTypeOpensThePlayScreenAndBackReturns()
        {
            WorldsManager.Initialize();
            DatabaseManager.Initialize();
            var settings = new WorldSettings("MainMenuSurvival", 1);
            settings.WorldData.GameType = GameType.Survival;
            WorldInfo world = WorldsManager.CreateWorld(settings);
            try
            {
                Screen mainMenu = ShowMainMenu();

                Click(mainMenu, "MainMenuScreen.SurvivalModeButton");
                Assert.IsType<PlayScreen>(ScreensManager.CurrentScreen);

                BackKey();
                Assert.Same(mainMenu, ScreensManager.CurrentScreen);
            }
            finally
            {
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ModeButtonWithoutALocalWorldOfThatTypeCreatesOneAndLoadsIt()
        {
            WorldsManager.Initialize();
            foreach (WorldInfo creative in WorldsManager.WorldInfos.Where(w => w.WorldSettings.WorldData.GameType == GameType.Creative && !w.WorldSettings.IsShared).ToList())
                WorldsManager.DeleteWorld(creative.DirectoryName);
            Screen mainMenu = ShowMainMenu();

            Click(mainMenu, "MainMenuScreen.CreativeModeButton");

            WorldInfo created = Assert.Single(WorldsManager.WorldInfos, w => w.WorldSettings.WorldData.GameType == GameType.Creative && !w.WorldSettings.IsShared);
            try
            {
                Assert.IsType<GameLoadingScreen>(ScreensManager.CurrentScreen);
                Assert.NotEmpty(created.WorldSettings.WorldData.WorldName);
            }
            finally
            {
                WorldsManager.DeleteWorld(created.DirectoryName);
            }
        }

        [Fact]
        public void OptionButtonOpensTheGameOptionsScreenWhoseBackLeadsToTheMainMenu()
        {
            Screen mainMenu = ShowMainMenu();

            Click(mainMenu, "MainMenuScreen.CreativeModeOptionButton");
            Assert.IsType<GameOptionsScreen>(ScreensManager.CurrentScreen);

            BackKey();
            Assert.Same(mainMenu, ScreensManager.CurrentScreen);
        }

        [Fact]
        public void MiniGamesButtonOpensTheMiniGamesScreen()
        {
            Screen mainMenu = ShowMainMenu();

            Click(mainMenu, "MainMenuScreen.MiniGamesModeButton");

            Assert.Equal("MiniGames", ScreensManager.CurrentScreen.GetScreenName());
        }

        [Fact]
        public void MiniGameOpensItsWorldsGridWhoseBackReturnsToTheMiniGames()
        {
            ShowMainMenu();
            ScreensManager.SwitchScreen("MiniGames");
            Screen miniGames = ScreensManager.CurrentScreen;

            Click(miniGames, "BedWarsButton");
            Assert.Equal("WorldsGrid", ScreensManager.CurrentScreen.GetScreenName());

            DialogsManager.HideAllDialogs();
            BackKey();
            Assert.Same(miniGames, ScreensManager.CurrentScreen);
        }

        [Fact]
        public void LocalWorldsGridListsTheSavedWorldsPageByPage()
        {
            DatabaseManager.Initialize();
            WorldsManager.Initialize();
            var made = new List<WorldInfo>();
            for (int i = 0; i < BaseDynamicGridWithPagination<WorldGridPlateWidget, WorldGridData>.PageSize + 2; i++)
                made.Add(WorldsManager.CreateWorld(new WorldSettings("GridWorld" + i, i)));
            try
            {
                Screen worldsGrid = ScreensManager.FindScreen<Screen>("WorldsGrid");
                var grid = worldsGrid.Children.Find<BaseDynamicGridWithPagination<WorldGridPlateWidget, WorldGridData>>("WorldsGridScreen.LocalWorldDynamicGrid", true);
                grid.InitTextures();
                List<string> local = WorldsManager.WorldInfos.Where(w => !w.WorldSettings.IsShared).Select(w => w.WorldSettings.WorldData.WorldName).ToList();

                grid.OnTabSelected("Upload");
                Assert.Equal(local.Take(12), PlateNames(grid));

                // Nothing is laid out here, so the end of the content is in view: the next page comes.
                grid.Update();
                Assert.Equal(local.Take(24), PlateNames(grid));

                if (local.Count < 24)
                {
                    grid.Update();
                    Assert.Equal(local.Count, PlateNames(grid).Count);
                }
                grid.Dispose();
                Assert.Empty(PlateNames(grid));
            }
            finally
            {
                foreach (WorldInfo world in made)
                    WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        static List<string> PlateNames(Widget grid)
        {
            return ((ContainerWidget)grid).AllChildren.OfType<WorldGridPlateWidget>().Select(p => p.Children.OfType<LabelWidget>().First().Text).ToList();
        }
    }
}
