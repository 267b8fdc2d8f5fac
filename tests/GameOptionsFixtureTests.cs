using Craft;
using TorvaLin.Test.Integration.Core.Extension;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game options screen that GameOptionsCreativeScreenFixture drives: opened from the main
    /// menu's option buttons, it leads to a new world of its game type and back.
    /// </summary>
    [Collection("AndroidHost")]
    public class GameOptionsFixtureTests
    {
        static Screen ClickOnMainMenu(string button)
        {
            DatabaseManager.Initialize();
            if (ScreensManager.CurrentScreen == null)
                ScreensManager.Initialize();
            BillingManager.InitBillingManager();
            DailyRewardTimerManager.Initialize();
            ScreensManager.SwitchToMainMenu();
            return Click(button);
        }

        static Screen Click(string button)
        {
            ScreensManager.CurrentScreen.Children.Find<ButtonWidget>(button, true).Click();
            ScreensManager.Update();
            return ScreensManager.CurrentScreen;
        }

        static bool Visible(Screen screen, string button) => screen.Children.Find<ButtonWidget>(button, true).IsVisible;

        [Fact]
        public void CreativeOptionsLeadToANewCreativeWorldAndBackKeepsTheOptions()
        {
            ClickOnMainMenu("MainMenuScreen.SurvivalModeOptionButton");
            Screen options = ClickOnMainMenu("MainMenuScreen.CreativeModeOptionButton");
            Assert.IsType<GameOptionsScreen>(options);
            Assert.False(Visible(options, "GameOptionsScreen.PregeneratedWorldButton"));

            Screen newWorld = Click("GameOptionsScreen.NewWorldButton");
            Assert.IsType<NewWorldScreen>(newWorld);
            var worldSettings = newWorld.GetPrivateField<WorldSettings>("_worldSettings");
            Assert.Equal(GameType.Creative, worldSettings.WorldData.GameType);
            Assert.NotEmpty(worldSettings.WorldData.WorldName);

            Assert.Same(options, Click("BackButton"));
            Assert.Equal(GameType.Creative, Click("GameOptionsScreen.NewWorldButton").GetPrivateField<WorldSettings>("_worldSettings").WorldData.GameType);
            Click("BackButton");
            Assert.IsType<MainMenuScreen>(Click("BackButton"));
        }

        [Fact]
        public void SharedWorldsOptionsOfferThePregeneratedWorldsInsteadOfLocalWorlds()
        {
            Screen options = ClickOnMainMenu("MainMenuScreen.PregWorldModeOptionButton");

            Assert.True(Visible(options, "GameOptionsScreen.PregeneratedWorldButton"));
            Assert.False(Visible(options, "GameOptionsScreen.MyWorldsButton"));
            Assert.False(Visible(options, "GameOptionsScreen.NewWorldButton"));
        }
    }
}
