namespace Craft
{
    /// <summary>
    /// The player's skins, opened from the game options. Back leads to the game options.
    /// </summary>
    public class SkinsSinglePlayerScreen : Screen
    {
        public SkinsSinglePlayerScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "SkinsSinglePlayer";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
            {
                ScreensManager.SwitchScreen(GameOptionsScreen.ScreenName);
            }
        }
    }
}
