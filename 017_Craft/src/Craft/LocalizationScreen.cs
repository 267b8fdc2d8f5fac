namespace Craft
{
    /// <summary>
    /// The localization screen of the main menu's top bar. Back leads to the main menu.
    /// </summary>
    public class LocalizationScreen : Screen
    {
        public LocalizationScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "Localization";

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
