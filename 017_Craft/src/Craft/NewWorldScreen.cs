using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The settings of a new world of one game type, with a random name and a new seed. Opened
    /// with the game type and the screen that back returns to.
    /// </summary>
    public class NewWorldScreen : Screen
    {
        private WorldSettings _worldSettings;

        private Screen _returnScreen;

        public NewWorldScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "NewWorld";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            _worldSettings = new WorldSettings(LocalizationController.Instance().GetRandomWorldName(string.Empty), WorldsManager.GenerateSeed());
            _worldSettings.WorldData.GameType = (GameType)parameters[0];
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
