using System.Linq;
using Craft;
using XCraft.Craft.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 017's in-game UI: the settings screen's tabs, the inventory windows and the game widget.
    /// Screens and settings are process-wide, so these share the host's collection.
    /// </summary>
    [Collection("AndroidHost")]
    public class InGameUiTests
    {
        static SettingsScreen ShowSettings(params object[] parameters)
        {
            DatabaseManager.Initialize();
            if (ScreensManager.CurrentScreen == null)
                ScreensManager.Initialize();
            BillingManager.InitBillingManager();
            DailyRewardTimerManager.Initialize();
            ScreensManager.SwitchScreen(SettingsScreen.ScreenName, parameters);
            return (SettingsScreen)ScreensManager.CurrentScreen;
        }

        static void Click(ButtonWidget button)
        {
            button.Click();
            ScreensManager.Update();
        }

        /// <summary>
        /// Shows the tab of this type with its button above the tabs.
        /// </summary>
        static T ShowTab<T>(SettingsScreen screen) where T : SettingsTabScreen
        {
            var tabs = screen.Children.Find<ContainerWidget>("Tabs").Children.ToList();
            var tab = tabs.OfType<T>().Single();
            Click((ButtonWidget)screen.Children.Find<ContainerWidget>("TabButtons").Children[tabs.IndexOf(tab)]);
            Assert.True(tab.IsVisible);
            return tab;
        }

        [Fact]
        public void SettingsTabsSaveWhatTheyChangeAndOnlyTheShownTabActs()
        {
            SettingsManager.LeftHandedLayout = false;
            SettingsManager.DisplayFpsCounter = false;
            SettingsManager.ControlsSize = 0.71f;
            SettingsScreen screen = ShowSettings();

            var controls = ShowTab<ControlsSettingsTabScreenWidget>(screen);
            Click(controls.Children.Find<ButtonWidget>("LeftHandedLayout"));
            // The plus button steps the size from 0.71 (index 2) to the next in the table.
            Click(controls.Children.Find<SliderWithButtonsWidget>("ControlsSizeSlider").Children.OfType<ButtonWidget>().Last());

            var graphics = ShowTab<GraphicsSettingsTabScreenWidget>(screen);
            Assert.False(controls.IsVisible);
            Click(graphics.Children.Find<ButtonWidget>("DisplayFpsCounterButton"));
            // A click on the hidden controls tab changes nothing.
            Click(controls.Children.Find<ButtonWidget>("LeftHandedLayout"));

            SettingsManager.Initialize();
            Assert.True(SettingsManager.LeftHandedLayout);
            Assert.Equal(0.8f, SettingsManager.ControlsSize);
            Assert.True(SettingsManager.DisplayFpsCounter);

            // Opened without a world, back leads to the main menu.
            Core.Input.Keyboard.HandleBackKey();
            ScreensManager.Update();
            Assert.IsType<MainMenuScreen>(ScreensManager.CurrentScreen);
        }
    }
}
