/*
 * Lists the multiplayer mini-game modes, showing each mode's button only when the server app
 * config enables it. Choosing a mode opens the multiplayer worlds grid filtered to that mode.
 */
using Core;
using WELDAZO.TCraft;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Helpers;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;

namespace Craft
{
    public class MiniGamesScreen :Screen
    {
        readonly ButtonWidget _snowballFightButton;
        readonly ButtonWidget _eggWarButton;
        readonly ButtonWidget _bedWarsButton;

        public MiniGamesScreen() : base(ScreenName, UIElement.MinigamesHeader)
        {
            _snowballFightButton = Children.Find<ButtonWidget>("SnowballFightButton");
            _eggWarButton = Children.Find<ButtonWidget>("EggWarButton");
            _bedWarsButton = Children.Find<ButtonWidget>("BedWarsButton");
        }

        public override void Enter(object[] parameters)
        {
            base.Enter(parameters);
            // Visibility is read again on each Enter, so config changes apply the next time the
            // screen opens.
            _snowballFightButton.IsVisible = SubsystemRemoteServer.ServerAppConfig.SnowballFight;
            _eggWarButton.IsVisible = SubsystemRemoteServer.ServerAppConfig.EggWars;
            _bedWarsButton.IsVisible = SubsystemRemoteServer.ServerAppConfig.BedWars;
        }

        public static string ScreenName
        {
            get
            {
                return "MiniGames";
            }
        }

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Update()
        {
            base.Update();

            // Back goes straight to the main menu, not to the previous screen, and returns before
            // any mode button is checked.
            if (IsBackButtonClicked)
            {
                ScreensManager.SwitchToMainMenu();
                return;
            }

            // The else-if chain handles at most one mode button per frame, checked in this order.
            if (_snowballFightButton.IsClicked)
            {
                OnWorldsClicked(SharedWorldSortType.SnowballFight);
            }
            else if (_eggWarButton.IsClicked)
            {
                OnWorldsClicked(SharedWorldSortType.EggWars);
            }
            else if (_bedWarsButton.IsClicked)
            {
                OnWorldsClicked(SharedWorldSortType.BedWars);
            }
        }

        void OnWorldsClicked(SharedWorldSortType sharedWorldSortType)
        {
            // The grid gets the mode as a category string from the enum's ToString, so
            // SharedWorldSortType.EggWars becomes "EggWars". This screen is passed as
            // StartedScreen, and the server type is always Multiplayer.
            ScreensManager.SwitchScreen(WorldsGridScreen.ScreenName, new WorldsGridScreenEP
            {
                GameModeServerType = GameModeServerType.Multiplayer,
                Category = sharedWorldSortType.ToString(),
                StartedScreen = this
            });
        }
    }
}
