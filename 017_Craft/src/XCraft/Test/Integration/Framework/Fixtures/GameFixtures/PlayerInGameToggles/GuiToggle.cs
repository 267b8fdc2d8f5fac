/*
 * Drives the game screen's on-screen controls by clicking widgets through the owning GameFixture.
 * Each public method reads the current state from a widget, the world settings or SettingsManager,
 * and clicks only when that state differs from the requested one, pausing 1000 after every click.
 * The private Check* helpers run first in most methods. They compare a panel's open state with a
 * GuiWidgetState and press that panel's toggle button when the two differ.
 */
using Craft;
using WELDAZO.CraftLib;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;
using XCraft.Test.Integration.Framework.Extension;
using XCraft.Test.Integration.TestCases.Framework.Fixtures.GameFixtures.PlayerInGameToggles.Enums;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles
{
    class GuiToggle : PlayerInGameToggle
    {
        public GuiToggle(ComponentPlayer componentPlayer, GameFixture gameFixture) : base(componentPlayer, gameFixture)
        { }

        public void TurnOnRain()
        {
            // Opens the right-side button panel and then the weather panel, so both are in the
            // Active state before the rain button is read.
            this.CheckButtonContents(GuiWidgetState.Active);
            this.CheckWeatherContents(GuiWidgetState.Active);
            var widgetOnOff = GameWidget.GetChildrenWidget<ButtonWidget>(WeatherContainer.RainButton);
            // Clicks only while the rain button is unchecked, so calling this when rain is already
            // on does nothing beyond opening the panels.
            if (widgetOnOff.IsChecked == false)
            {
                GameFixture.ButtonClick(WidgetsManager.UIName(WeatherContainer.RainButton));
                this.GameFixture.Sleep(1000);
            }
        }

        public void TurnOffRain()
        {
            // TurnOnRain first ensures a checked rain button, so the single click below always
            // unchecks it. Rain that was off costs two clicks; rain that was on costs one.
            this.TurnOnRain();
            GameFixture.ButtonClick(WidgetsManager.UIName(WeatherContainer.RainButton));
            this.GameFixture.Sleep(1000);
        }

        public void ShowCompass()
        {
            CheckButtonContents(GuiWidgetState.Active);
            var compassButton = GameWidget.GetChildrenWidget<ButtonWidget>(WidgetsManager.UIName(RightContainer.CompassButton));
            // The compass button is pressed only while it is visible; when it is hidden, nothing
            // is clicked.
            if (compassButton.IsVisible == true)
            {
                GameFixture.ButtonClick(compassButton.Name);
                this.GameFixture.Sleep(1000);
            }
        }

        public void HideCompass()
        {
            // Unlike ShowCompass, no panel is opened first. The compass display is used directly,
            // and its own hide button is pressed only if the display is visible.
            var compassDisplay = GameWidget.ControlsContainer.CompassDisplay;
            if (compassDisplay.IsVisible == true)
            {
                var closeButton = compassDisplay.GetChildrenWidget<ButtonWidget>(CompassDisplay.HideCompassDisplayButton);
                closeButton.Click();
                this.GameFixture.Sleep(1000);
            }
        }

        public void ChangeTimeOfDay(int quantityClick)
        {
            CheckDebugContents(GuiWidgetState.Active);
            // One click per step with a pause after each; a quantityClick of zero or less clicks
            // nothing, though the debug panel is still opened.
            for (var i = 0; i < quantityClick; i++)
            {
                GameFixture.ButtonClick(WidgetsManager.UIName(DebugContainer.TimeOfDayButton));
                this.GameFixture.Sleep(1000);
            }
        }

        public void SetSurvivalMode()
        {
            // The early return keeps a repeated call from pressing the game mode button again;
            // SetCreativeMode presses the same button under the opposite check.
            if (GameInfo.WorldSettings.IsSurvival)
                return;
            CheckDebugContents(GuiWidgetState.Active);
            GameFixture.ButtonClick(WidgetsManager.UIName(DebugContainer.GameModeTypeButton));
            this.GameFixture.Sleep(1000);
        }

        public void SetCreativeMode()
        {
            if (GameInfo.WorldSettings.IsCreative)
                return;
            CheckDebugContents(GuiWidgetState.Active);
            GameFixture.ButtonClick(WidgetsManager.UIName(DebugContainer.GameModeTypeButton));
            this.GameFixture.Sleep(1000);
        }

        public void SetCameraMode(CameraGameMode cameraGameMode)
        {
            CheckDebugContents(GuiWidgetState.Active);
            // Presses the camera button, pausing after each press, until SettingsManager reports
            // the requested mode. There is no press limit, so the call returns only once the
            // setting matches.
            while (SettingsManager.CameraGameMode != cameraGameMode)
            {
                GameFixture.ButtonClick(WidgetsManager.UIName(DebugContainer.CameraButton));
                this.GameFixture.Sleep(1000);
            }
        }

        public void TurnOnSpawnMobs()
        {

            // A checked delete-creatures button is read as spawning being off, so it is clicked
            // only when checked; the debug panel is not opened here.
            var widgetOnOff = GameWidget.GetChildrenWidget<ButtonWidget>(DebugContainer.DeleteCreaturesButton);
            if (widgetOnOff.IsChecked == true)
            {
                GameFixture.ButtonClick(WidgetsManager.UIName(DebugContainer.DeleteCreaturesButton));
                this.GameFixture.Sleep(1000);
            }
        }

        public void TurnOffSpawnMobs()
        {
            var widgetOnOff = GameWidget.GetChildrenWidget<ButtonWidget>(DebugContainer.DeleteCreaturesButton);

            // Mirror of TurnOnSpawnMobs: it clicks only when the button is unchecked.
            if (widgetOnOff.IsChecked == false)
            {
                GameFixture.ButtonClick(WidgetsManager.UIName(DebugContainer.DeleteCreaturesButton));
                this.GameFixture.Sleep(1000);
            }
        }

        private void CheckButtonContents(GuiWidgetState guiWidgetState)
        {
            var buttonContentsState = GameWidget.GetChildrenWidget<StackPanelWidget>(RightContainer.ButtonContents);
            var isVisibleButtonContents = buttonContentsState.IsVisible;
            // For Active, it clicks when the panel is hidden; for any other state, it clicks when
            // the panel is visible. Example: Active with IsVisible false gives true, so the
            // container button is pressed.
            var isVisible = guiWidgetState == GuiWidgetState.Active ? !isVisibleButtonContents : isVisibleButtonContents;

            if (isVisible)
            {
                GameFixture.ButtonClick(WidgetsManager.UIName(RightContainer.ContainerButton));
                this.GameFixture.Sleep(1000);
            }
        }

        private void CheckWeatherContents(GuiWidgetState guiWidgetState)
        {
            var weatherContainer = GameWidget.GetChildrenWidget<ButtonWidget>(WeatherContainer.WeatherButton);
            // The weather panel's open state is taken from the weather button's IsChecked, not
            // from a visibility flag.
            var isVisibleWeatherContainer = weatherContainer.IsChecked;
            var isVisible = guiWidgetState == GuiWidgetState.Active ? !isVisibleWeatherContainer : isVisibleWeatherContainer;

            if (isVisible)
            {
                GameFixture.ButtonClick(weatherContainer.Name);
                this.GameFixture.Sleep(1000);
            }
        }

        private void CheckDebugContents(GuiWidgetState guiWidgetState)
        {
            var debugContainerState = GameWidget.GetChildrenWidget<DebugContainerWidget>(BottomContainer.DebugContainer);
            var isVisibleDebugContainer = debugContainerState.IsVisible;
            // Same rule as CheckButtonContents, applied to the debug container's visibility; the
            // toggle pressed is the debug button in the controls container.
            var isVisibleWidget = guiWidgetState == GuiWidgetState.Active ? !isVisibleDebugContainer : isVisibleDebugContainer;

            if (isVisibleWidget)
            {
                GameFixture.ButtonClick(WidgetsManager.UIName(ControlsContainer.DebugButton));
                this.GameFixture.Sleep(1000);
            }
        }
    }
}
