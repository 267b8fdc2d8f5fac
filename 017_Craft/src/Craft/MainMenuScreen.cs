/*
 * Drives the main menu. The constructor binds the mode buttons and subscribes to login,
 * registration, remote-config and nickname events, while Enter and Leave attach and detach Play
 * Games sign-in handlers around each visit. Update polls the buttons every frame and sends a click
 * to world play or creation, game options, the shared-world grid or mini-games, or to a quit
 * prompt on Back. Sign-in state is kept in IsAuthorized, which gates pushing nickname changes to
 * the server. Both places that toggle the mini-games and shared-world entries from config then
 * resize the canvas by counting the visible big buttons.
 */
using System;
using System.Linq;
using Core;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft;
using XCraft.Craft.Analytics;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.Coins;
using XCraft.Craft.Controllers.WebManagerComponents;
using XCraft.Craft.Helpers;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;

namespace Craft
{
    public class MainMenuScreen : Screen
    {
        /// <summary>
        /// Widgets are looked up once in the constructor with a recursive search and kept for
        /// per-frame click polling in Update.
        /// </summary>
        private readonly ButtonWidget _creativeModeButton;
        private readonly ButtonWidget _creativeModeOptionButton;
        private readonly ButtonWidget _survivalModeButton;
        private readonly ButtonWidget _survivalModeOptionButton;
        private readonly ButtonWidget _pregWorldModeButton;
        private readonly ButtonWidget _pregWorldModeOptionButton;
        private readonly BitmapButtonWidget _miniGamesModeButton;
        private readonly CanvasWidget _mainWindowCanvas;
        private readonly UniformSpacingPanelWidget _bigButtonsSpacingPanel;

        public MainMenuScreen()
            : base("MainMenu", WELDAZO.TCraft.UIElement.None)
        {
            _creativeModeButton = Children.Find<ButtonWidget>(
                XCraft.Craft.Widgets.Enums.UI
                                    .Screen
                                    .MainMenuScreen
                                    .CreativeModeButton, true);
            _creativeModeOptionButton = Children.Find<ButtonWidget>(
                XCraft.Craft.Widgets.Enums.UI
                                    .Screen
                                    .MainMenuScreen
                                    .CreativeModeOptionButton, true);
            _survivalModeButton = Children.Find<ButtonWidget>(
                XCraft.Craft.Widgets.Enums.UI
                                    .Screen
                                    .MainMenuScreen
                                    .SurvivalModeButton, true);
            _survivalModeOptionButton = Children.Find<ButtonWidget>(
                XCraft.Craft.Widgets.Enums.UI
                                    .Screen
                                    .MainMenuScreen
                                    .SurvivalModeOptionButton, true);
            _pregWorldModeButton = Children.Find<ButtonWidget>(
                XCraft.Craft.Widgets.Enums.UI
                                    .Screen
                                    .MainMenuScreen
                                    .PregWorldModeButton, true);
            _pregWorldModeOptionButton = Children.Find<ButtonWidget>(
                XCraft.Craft.Widgets.Enums.UI
                                    .Screen
                                    .MainMenuScreen
                                    .PregWorldModeOptionButton, true);
            _miniGamesModeButton = Children.Find<BitmapButtonWidget>(
                XCraft.Craft.Widgets.Enums.UI
                                    .Screen
                                    .MainMenuScreen
                                    .MiniGamesModeButton, true);
            // The main menu is the root screen, so the back button is hidden and the hardware Back
            // key opens a quit prompt instead.
            BackButton.IsVisible = false;
            // Initial visibility comes from the config already held by SubsystemRemoteServer.
            // OnSuccesGetConfig repeats these four assignments when a fresh config arrives.
            _miniGamesModeButton.IsVisible = SubsystemRemoteServer.ServerAppConfig.MinigamesEnable;
            Children.Find<CanvasWidget>("MainMenuScreen.MiniGamesContainer", true).IsVisible = SubsystemRemoteServer.ServerAppConfig.MinigamesEnable;
            _pregWorldModeButton.IsVisible = SubsystemRemoteServer.ServerAppConfig.SharedWorldsEnable;
            Children.Find<CanvasWidget>("MainMenuScreen.PregWorldModeContainer", true).IsVisible = SubsystemRemoteServer.ServerAppConfig.SharedWorldsEnable;
            _mainWindowCanvas = Children.Find<CanvasWidget>("MainWindowCanvas", true);
            _bigButtonsSpacingPanel = Children.Find<UniformSpacingPanelWidget>("BigButtonsSpacingPanel", true);
            // This must run after the visibility assignments above, because the resize counts
            // visible buttons.
            ResizeMainWindowCanvas();
            // Login and registration share one handler, since both deliver a LoginViewModel
            // carrying the coin balance.
            RestApiClient.Instance.LoggedIn += OnPlayerAuthorized;
            RestApiClient.Instance.Registered += OnPlayerAuthorized;
            SubsystemRemoteServer.OnSuccesGetConfig += this.OnSuccesGetConfig;
            SettingsManager.NicknameChanged += this.SettingsManager_NicknameChanged;
        }

        private void ResizeMainWindowCanvas()
        {
            // The width depends on how many direct children of the big-button panel are visible.
            // With two visible, the canvas is capped at 600 wide; with three or more, it is
            // unbounded.
            var originalCountOfButtonVisible = _bigButtonsSpacingPanel.Children.Where(ch => ch.IsVisible).Count();
            var sizeX = originalCountOfButtonVisible < 3 ? 600f : float.PositiveInfinity;
            _mainWindowCanvas.Size = new Core.Vector2(sizeX, float.PositiveInfinity);
        }

        public static string ScreenName => "MainMenu";

        public override String GetScreenName() {
            return ScreenName;
        }

        protected override TopBarWidget GetTopBarWidget()
        {
            return new MainMenuTopBarWidget();
        }

        protected override BottomBarWidget GetBottomBarWidget() {
            return new MainMenuBottomBarWidget();
        }

        /// <summary>
        /// This is set true only by the Play Games sign-in handler and cleared by sign-in failure,
        /// sign-out and disconnect.
        /// </summary>
        public bool IsAuthorized { get; private set; }

        private void SettingsManager_NicknameChanged()
        {
            // Nickname edits made before sign-in stay local and are not sent.
            if (!IsAuthorized)
            {
                return;
            }
            // Both result callbacks are empty, so a failed name update is silently ignored.
            RestApiClient.Instance.UpdatePlayerName(
                new UserNameEditModel
                {
                    UserName = SettingsManager.NickName
                },
                (e) => { },
                (e) => { });
        }

        /// <summary>
        /// This runs after login, registration and a successful authorization update. It requests
        /// the daily reward and seeds the coin count from the server's value.
        /// </summary>
        private void OnPlayerAuthorized(LoginViewModel loginViewmodel)
        {
            CoinsController.SendRequestDailyRewardRequest();
            CoinsController.OnCoinsAmountRequest(loginViewmodel.Coins.Coins);
        }

        public override void Enter(Object[] parameters)
        {
            // The low-space dialog is queued before the other dialogs below, so it can appear
            // alongside them rather than replacing them.
            if (Storage.FreeSpace < 5000)
            {
                DialogsManager.ShowDialog(this, new LowSpaceLeftDialog());
            }
            DailyRewardTimerManager.Instance.InGame = false;
            CoinsController.RestoreCoinsTransactions();
            // Integration tests skip every network and platform step in this block.
            if (!XSettings.IntegrationTestsEnable)
            {
                // When this request succeeds, OnSuccesGetConfig fires and may change the button
                // layout.
                SubsystemRemoteServer.GetRemoteConfig();
                // Purchases are restored only when the menu is reached straight from
                // LoadingScreen, not when returning from other screens.
                var isBillingRestored = ScreensManager.PreviousScreen is LoadingScreen;
                if (Window.PlayGamesHelper != null)
                {
                    // These subscriptions are repeated on every Enter, so Leave must remove them
                    // under the same condition. Otherwise each visit would add another copy of
                    // each handler.
                    Window.PlayGamesHelper.OnSignedIn += HandleSignedInEvent;
                    Window.PlayGamesHelper.OnSignInFailed += HandleSignInFailedEvent;
                    Window.PlayGamesHelper.OnSignedOut += HandleSignedOutEvent;
                    Window.PlayGamesHelper.OnDisconnected += HandleDisconnectedEvent;
                }

                if (isBillingRestored)
                {
                    BillingManager.Instance.StartRestorePurchases(3);
                }
            }
            ShowWhatsNewDialog();
            ShowRateUsDialog();

            // The base Enter runs last, after dialogs are queued and subscriptions are made.
            base.Enter(parameters);
        }

        public override void Leave()
        {
            // This mirrors the subscription condition in Enter, so only handlers that were
            // actually attached are removed.
            if (Window.PlayGamesHelper != null && !XSettings.IntegrationTestsEnable)
            {
                Window.PlayGamesHelper.OnSignedIn -= HandleSignedInEvent;
                Window.PlayGamesHelper.OnSignInFailed -= HandleSignInFailedEvent;
                Window.PlayGamesHelper.OnSignedOut -= HandleSignedOutEvent;
                Window.PlayGamesHelper.OnDisconnected -= HandleDisconnectedEvent;
            }
        }

        private void HandleSignedInEvent(object sender, EventArgs a)
        {
            // The flag is raised before the server call completes, so nickname changes start being
            // sent even if the authorization request later fails.
            IsAuthorized = true;
            // The stored key pair and the Play Games player id are sent together. On success, the
            // server's user name overwrites the local nickname and coin state is refreshed;
            // failure is ignored.
            RestApiClient.Instance.UpdateAuthorization(new UpdateAuthorizationEditModel
            {
                Login = SettingsManager.PlayerPublicKey,
                Password = SettingsManager.PlayerPrivateKey,
                ProtocolVersion = "5.1.2",
                ProviderKey = Window.PlayGamesHelper.PlayerId,
            }, (statusCode, viewModel) =>
            {
                SettingsManager.NickName = viewModel.UserName;
                this.OnPlayerAuthorized(viewModel);
            }, (statusCode) => { });
        }

        private void HandleSignInFailedEvent(object sender, EventArgs a)
        {
            IsAuthorized = false;
        }

        private void HandleSignedOutEvent(object sender, EventArgs a)
        {
            IsAuthorized = false;
        }

        private void HandleDisconnectedEvent(object sender, EventArgs a)
        {
            IsAuthorized = false;
        }

        public override void Update() {
            // The mini-games button state is refreshed before clicks are read, so a click on a
            // button that just went offline is not acted on.
            base.Update();

            UpdateMiniGamesButton();

            // This is an else-if chain, so at most one action runs per frame, and the first
            // clicked button in this order wins. Back is only honored when no button was clicked.
            if (_creativeModeButton.IsClicked)
            {
                OnClickWorldModeButton(GameType.Creative);
            }
            else if (_creativeModeOptionButton.IsClicked)
            {
                ScreensManager.SwitchScreen(GameOptionsScreen.ScreenName, new GameOptionsScreenEP
                {
                    GameType = GameType.Creative
                });
            }
            else if (_survivalModeButton.IsClicked)
            {
                OnClickWorldModeButton(GameType.Survival);
            }
            else if (_survivalModeOptionButton.IsClicked)
            {
                ScreensManager.SwitchScreen(GameOptionsScreen.ScreenName, new GameOptionsScreenEP
                {
                    GameType = GameType.Survival
                });
            }
            else if (_pregWorldModeButton.IsClicked)
            {
                // The shared-world grid opens on the editors' choice category, passed as the
                // enum's name string.
                ScreensManager.SwitchScreen(WorldsGridScreen.ScreenName, new WorldsGridScreenEP
                {
                    Category = SharedWorldSortType.EditorsChoice.ToString()
                });
            }
            else if (_pregWorldModeOptionButton.IsClicked)
            {
                // The shared-world option passes no GameType and sets IsSharedWorldOption instead.
                ScreensManager.SwitchScreen(GameOptionsScreen.ScreenName, new GameOptionsScreenEP
                {
                    IsSharedWorldOption = true
                });
            }
            else if (_miniGamesModeButton.IsClicked)
            {
                ScreensManager.SwitchScreen(MiniGamesScreen.ScreenName);
            }
            else if (Input.Back)
            {
                OnBackClicked();
            }
        }

        private void OnSuccesGetConfig(ServerAppConfig config)
        {
            _miniGamesModeButton.IsVisible = config.MinigamesEnable;
            Children.Find<CanvasWidget>("MainMenuScreen.MiniGamesContainer", true).IsVisible = config.MinigamesEnable;
            _pregWorldModeButton.IsVisible = config.SharedWorldsEnable;
            Children.Find<CanvasWidget>("MainMenuScreen.PregWorldModeContainer", true).IsVisible = config.SharedWorldsEnable;
            ResizeMainWindowCanvas();
        }

        private void OnClickWorldModeButton(GameType gameType)
        {
            // Only local, non-shared worlds of the requested game type count. Shared worlds of the
            // same type do not stop a new world from being auto-created.
            var worldExist = WorldsManager.WorldInfos.Any(wi => wi.WorldSettings.WorldData.GameType == gameType && !wi.WorldSettings.IsShared);
            if (worldExist)
            {
                // PlayScreen receives the game type and this screen as positional parameters.
                ScreensManager.SwitchScreen(PlayScreen.ScreenName,
                    new object[] { gameType, this });
            }
            else
            {
                // With no matching world, one is created immediately with a random localized name
                // and a generated seed. The game type is set before CreateWorld so it is stored
                // with the new world.
                var worldSettings = new WorldSettings(LocalizationController.Instance().GetRandomWorldName(string.Empty), WorldsManager.GenerateSeed());
                worldSettings.WorldData.GameType = gameType;
                var worldInfo = WorldsManager.CreateWorld(worldSettings, false);
                ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, worldInfo, true, true);
                // The analytics event is sent after the screen switch is requested and is tagged
                // as auto-created, to separate it from worlds made through other flows.
                FirebaseAnalyticsManager.Instance.GetEvent<WorldCreatedEvent>().SendEvent(worldSettings.WorldData.GameType,
                    XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums.CreateWorldSource.Auto_Created.ToString(),
                    worldSettings.WorldData.WorldType,
                    SettingsManager.LevelDifficulty);
            }
        }

        private void ShowWhatsNewDialog()
        {
            if (XSettings.IntegrationTestsEnable)
                return;

            // News is checked only right after LoadingScreen, so it is checked once per arrival
            // from loading rather than on every return to the menu.
            if (ScreensManager.PreviousScreen is LoadingScreen == false)
                return;

            RestApiClient.Instance.RequestNews(SettingsManager.NewsId,
                (statusCode, response) =>
                {
                    // Only a 200 response shows the dialog. Other statuses and failures show
                    // nothing.
                    if (statusCode == 200)
                    {
                        DialogsManager.ShowDialog(this, new WhatsNewDialog());
                    }
                },
                (statusCode) => { },
                false);
        }

        private void ShowRateUsDialog()
        {
            if (XSettings.IntegrationTestsEnable)
                return;

            if (ScreensManager.PreviousScreen is GameSavingScreen == false)
                return;

            // The counter is incremented on every return from GameSavingScreen, whether or not the
            // dialog is then shown. CanShow decides visibility separately.
            SettingsManager.RateUsShowed++;

            if (RateUsInformationDialog.CanShow)
            {
                var rateDialog = new RateUsInformationDialog
                {
                    OneButtonText = LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.LaterButton)

                };
                DialogsManager.ShowDialog(this, rateDialog);
            }
        }

        private void UpdateMiniGamesButton()
        {
            // Connectivity is checked every frame. Offline, the button is disabled and shows a
            // no-connection texture; online, it is re-enabled with its normal texture.
            if (!WebManager.IsInternetConnectionAvailable())
            {
                _miniGamesModeButton.IsEnabled = false;
                _miniGamesModeButton.NormalSubtexture = ContentManager.Get<Subtexture>("Textures/Atlas/MiniGamesModeButtonNoConect");
            }
            else
            {
                _miniGamesModeButton.IsEnabled = true;
                _miniGamesModeButton.NormalSubtexture = ContentManager.Get<Subtexture>("Textures/Atlas/MiniGamesModeButton");
            }
        }

        private void OnBackClicked()
        {
            MessageDialog quitDialog = null;
            quitDialog = new MessageDialog(
                LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.QuitText, WELDAZO.TCraft.CloneId.Undefined, false, true, false),
                string.Empty,
                LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.YesButton),
                LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.CancelButton), button =>
                {
                    // Button1 is the Yes button, which closes the window. Any other choice leaves
                    // the app running.
                    if (button == MessageDialogButton.Button1)
                    {
                        Window.Close();
                    }
                }
            );
            DialogsManager.ShowDialog(this, quitDialog);
        }
    }
}
