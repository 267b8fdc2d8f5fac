namespace Craft
{
    /// <summary>
    /// The worlds of one game type. Opened with the game type and the screen that back returns to.
    /// </summary>
    public class PlayScreen : Screen
    {
        private Screen _returnScreen;

        public PlayScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "Play";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            _returnScreen = (Screen)parameters[1];
        }

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
            {
                ScreensManager.SwitchScreen(_returnScreen);
            }
        }
    }
}
