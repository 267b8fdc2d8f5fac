using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The settings of a new world of one game type, with a random name and a new seed; Play makes
    /// the world and loads it. Opened with the game type and the screen that back returns to.
    /// </summary>
    public class NewWorldScreen : Screen
    {
        private WorldSettings _worldSettings;

        private Screen _returnScreen;

        private readonly ButtonWidget _playButton;

        public NewWorldScreen()
            : base(ScreenName)
        {
            _playButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.NewWorldScreen.PlayButton, true);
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
            if (_playButton.IsClicked)
            {
                ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, WorldsManager.CreateWorld(_worldSettings), true);
            }
            else if (IsBackButtonClicked)
            {
                ScreensManager.SwitchScreen(_returnScreen);
            }
        }
    }
}
