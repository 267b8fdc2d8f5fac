namespace Craft
{
    /// <summary>
    /// The main menu's top bar (localization, settings, coins): Widgets/TopBar/MainMenuTopBarWidget.
    /// Its settings button opens the settings screen.
    /// </summary>
    public class MainMenuTopBarWidget : TopBarWidget
    {
        private readonly ButtonWidget _settingsButton;

        public MainMenuTopBarWidget()
        {
            _settingsButton = Children.Find<ButtonWidget>("MainMenuTopBar.SettingsButton", false);
        }

        public override void Update()
        {
            if (_settingsButton.IsClicked)
                ScreensManager.SwitchScreen(SettingsScreen.ScreenName);
        }
    }
}
