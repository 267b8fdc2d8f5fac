namespace Craft
{
    /// <summary>
    /// The settings screen of the main menu's top bar. Back leads to the main menu.
    /// </summary>
    public class SettingsScreen : Screen
    {
        public SettingsScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "Settings";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
            {
                ScreensManager.SwitchToMainMenu();
            }
        }
    }
}
