namespace Craft
{
    /// <summary>
    /// The main menu's top bar (localization, settings, coins): Widgets/TopBar/MainMenuTopBarWidget.
    /// Its settings button opens the settings screen.
    /// </summary>
    public class MainMenuTopBarWidget : TopBarWidget
    {
        private readonly ButtonWidget _settingsButton;

        private readonly ButtonWidget _localizationButton;

        public MainMenuTopBarWidget()
        {
            _settingsButton = Children.Find<ButtonWidget>("MainMenuTopBar.SettingsButton", false);
            _localizationButton = Children.Find<ButtonWidget>("MainMenuTopBar.LocalizationButton", false);
        }

        public override void Update()
        {
            if (_settingsButton.IsClicked)
                ScreensManager.SwitchScreen(SettingsScreen.ScreenName);
            else if (_localizationButton.IsClicked)
                ScreensManager.SwitchScreen(LocalizationScreen.ScreenName);
        }
    }
}
