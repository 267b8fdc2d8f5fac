using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;

namespace Craft
{
    /// <summary>
    /// The options of a game type (or of the shared worlds), opened with a GameOptionsScreenEP:
    /// a game type leads to its worlds and to a new world, the shared worlds to the worlds grid;
    /// both lead to the skins, and Male and Female choose the player's class. Entered again
    /// without parameters (back from a screen it opened), it keeps its options. Back leads to the
    /// main menu.
    /// </summary>
    public class GameOptionsScreen : Screen
    {
        private readonly ButtonWidget _myWorldsButton;
        private readonly ButtonWidget _newWorldButton;
        private readonly ButtonWidget _skinsButton;
        private readonly ButtonWidget _pregeneratedWorldButton;
        private readonly ButtonWidget _maleButton;
        private readonly ButtonWidget _femaleButton;

        private GameOptionsScreenEP _options;

        public GameOptionsScreen()
            : base(ScreenName)
        {
            _myWorldsButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameOptionsScreen.MyWorldsButton, true);
            _newWorldButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameOptionsScreen.NewWorldButton, true);
            _skinsButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameOptionsScreen.SkinsButton, true);
            _pregeneratedWorldButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameOptionsScreen.PregeneratedWorldButton, true);
            _maleButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameOptionsScreen.MaleButton, true);
            _femaleButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameOptionsScreen.FemaleButton, true);
        }

        public static string ScreenName => "GameOptions";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            if (parameters.Length > 0)
            {
                _options = (GameOptionsScreenEP)parameters[0];
            }
            _myWorldsButton.IsVisible = !_options.IsSharedWorldOption;
            _newWorldButton.IsVisible = !_options.IsSharedWorldOption;
            _pregeneratedWorldButton.IsVisible = _options.IsSharedWorldOption;
        }

        public override void Update()
        {
            base.Update();
            if (_myWorldsButton.IsClicked)
            {
                ScreensManager.SwitchScreen(PlayScreen.ScreenName, _options.GameType, this);
            }
            else if (_newWorldButton.IsClicked)
            {
                ScreensManager.SwitchScreen(NewWorldScreen.ScreenName, _options.GameType, this);
            }
            else if (_skinsButton.IsClicked)
            {
                ScreensManager.SwitchScreen(SkinsSinglePlayerScreen.ScreenName);
            }
            else if (_pregeneratedWorldButton.IsClicked)
            {
                ScreensManager.SwitchScreen(WorldsGridScreen.ScreenName, new WorldsGridScreenEP
                {
                    Category = SharedWorldSortType.EditorsChoice.ToString(),
                    StartedScreen = this
                });
            }
            else if (_maleButton.IsClicked)
            {
                SettingsManager.PlayerClass = PlayerClass.Male;
            }
            else if (_femaleButton.IsClicked)
            {
                SettingsManager.PlayerClass = PlayerClass.Female;
            }
            else if (IsBackButtonClicked)
            {
                ScreensManager.SwitchToMainMenu();
            }
        }
    }
}
