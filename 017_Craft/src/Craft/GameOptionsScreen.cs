namespace Craft
{
    /// <summary>
    /// The options of a game type (or of the shared worlds), opened with a GameOptionsScreenEP.
    /// Back leads to the main menu.
    /// </summary>
    public class GameOptionsScreen : Screen
    {
        public GameOptionsScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "GameOptions";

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
