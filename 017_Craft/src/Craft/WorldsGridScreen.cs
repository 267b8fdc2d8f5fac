/*
 * Lists shared worlds in one of two modes, chosen by the entrance parameter given to Enter. In
 * single mode a tab group combines server categories with three local tabs. Download and upload
 * swap in the local world grid; every other tab, including search, shows the online grid and may
 * change the parameter's game mode. In multiplayer mode the tabs are hidden, a titled top bar
 * opens the requested category directly, and some game types show a one-time info dialog. While
 * the parameter says multiplayer, Update polls the online player count on a timer, and the back
 * button returns to the screen recorded as the starter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Core;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Extensions;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.Buttons;
using XCraft.Craft.Widgets.DynamicTabGroup;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;
using XCraft.Craft.Controllers;
using Enums = XCraft.Craft.Widgets.Enums;

namespace Craft
{
    class WorldsGridScreen : Screen
    {
        /// <summary>
        /// Category names of the local tabs; GroupTabSelected and the single-mode entry compare
        /// categories against them.
        /// </summary>
        private const string DownloadTabButton = "Download";
        private const string UploadTabButton = "Upload";
        private const string SearchTabButton = "Search";

        public static string ScreenName => "WorldsGrid";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        private readonly WorldDynamicGridWidget _worldDynamicGridWidget;
        private readonly LocalWorldDynamicGridWidget _localWorldDynamicGridWidget;
        private readonly CanvasWidget _dynamicTabGroupContainer;
        private readonly DynamicTabGroupWidget _tabGroup;
        private List<LocalDynamicTabs> _localTabs;
        private WorldsGridScreenEP _worldsGridScreenEP;
        /// <summary>
        /// Time.RealTime of the last online-count request; the poll fires once RequestOnlineTimeout
        /// has passed since then.
        /// </summary>
        private double _lastOnlineUpdateTime;
        private const float RequestOnlineTimeout = 20f;

        public WorldsGridScreen() : base("WorldsGrid")
        {
            TopBar.ShowHelpButton(true);
            TopBar.CoinsCountButton.IsVisible = false;

            _dynamicTabGroupContainer = Children.Find<CanvasWidget>(Enums.UI.Screen.WorldsGridScreen.DynamicTabGroupContainer);
            _tabGroup = Children.Find<DynamicTabGroupWidget>(Enums.UI.Screen.WorldsGridScreen.DynamicTabGroup.ToString());
            _tabGroup.TabSelected += GroupTabSelected;
            _worldDynamicGridWidget = Children.Find<WorldDynamicGridWidget>(Enums.UI.Screen.WorldsGridScreen.WorldDynamicGrid);
            // Each time plate content is initialized the timer is reset, so the next Update
            // requests fresh online counts.
            _worldDynamicGridWidget.PlateContentInited += ResetOnlinePlayersTimer;
            _localWorldDynamicGridWidget = Children.Find<LocalWorldDynamicGridWidget>(Enums.UI.Screen.WorldsGridScreen.LocalWorldDynamicGrid);

            InitializeLocalTabs();
        }

        private void GroupTabSelected(string category)
        {
            if (category == UploadTabButton || category == DownloadTabButton)
            {
                Hide(_worldDynamicGridWidget);
                Show(_localWorldDynamicGridWidget);
                _localWorldDynamicGridWidget.OnTabSelected(category);
                // The local grid receives the entrance parameter through its Tag.
                _localWorldDynamicGridWidget.Tag = _worldsGridScreenEP;
            }
            else
            {
                Hide(_localWorldDynamicGridWidget);
                Show(_worldDynamicGridWidget);

                if (category == SharedWorldSortType.EditorsChoice.ToString())
                {
                    // Editors' choice switches the shared parameter to multiplayer, which also
                    // turns on polling in Update. Setting the time to 0 delays the first request
                    // until Time.RealTime reaches 20.
                    _worldsGridScreenEP.GameModeServerType = GameModeServerType.Multiplayer;
                    _lastOnlineUpdateTime = 0;
                }
                else if (category == SharedWorldSortType.TopLikes.ToString() || category == SharedWorldSortType.TopLikesLast30Days.ToString() || category == SharedWorldSortType.New.ToString() || category == SharedWorldSortType.MyUploads.ToString())
                {
                    // Categories not listed here, such as search, leave the game mode as it was.
                    _worldsGridScreenEP.GameModeServerType = GameModeServerType.Singleplayer;
                }

                _worldDynamicGridWidget.OnTabSelected(category);
            }
        }

        private void Hide(Widget widget)
        {
            widget.IsVisible = false;
        }

        private void Show(Widget widget)
        {
            widget.IsVisible = true;
        }

        /// <summary>
        /// Built once in the constructor and passed to CreateTabs on every single-mode entry.
        /// Download is attached as the first sibling, upload and search as the last.
        /// </summary>
        private void InitializeLocalTabs()
        {
            var downloadTab = new DynamicTabButtonWidget();
            downloadTab.Init(WELDAZO.TCraft.UIElement.DownloadedWorlds, ContentManager.Get<Subtexture>("Textures/Atlas/DownloadedWorldsIcon"), DownloadTabButton);
            _localTabs = new List<LocalDynamicTabs>()
            {
                new LocalDynamicTabs()
                {
                    DynamicTab = downloadTab,
                    Sibling = Sibling.First
                }
            };

            var uploadTab = new DynamicTabButtonWidget();
            uploadTab.Init(WELDAZO.TCraft.UIElement.UploadWorld, ContentManager.Get<Subtexture>("Textures/Atlas/UploadedWorldsIcon"), UploadTabButton);
            _localTabs.Add(new LocalDynamicTabs()
            {
                DynamicTab = uploadTab,
                Sibling = Sibling.Last
            });

            var searchTab = new DynamicTabButtonWidget();
            searchTab.Init(WELDAZO.TCraft.UIElement.Search, ContentManager.Get<Subtexture>("Textures/Atlas/FindLoupeIcon"), SearchTabButton);
            _localTabs.Add(new LocalDynamicTabs()
            {
                DynamicTab = searchTab,
                Sibling = Sibling.Last
            });
        }

        public override void Enter(object[] parameters)
        {
            base.Enter(parameters);

            _localWorldDynamicGridWidget.InitTextures();
            _worldDynamicGridWidget.InitTextures();
            ResetOnlinePlayersTimer();

            Show(_worldDynamicGridWidget);
            Hide(_localWorldDynamicGridWidget);

            // parameters[0] must be a WorldsGridScreenEP; its GameModeServerType selects the grid
            // mode and the entry path.
            _worldsGridScreenEP = (WorldsGridScreenEP) parameters[0];
            _worldDynamicGridWidget.Clear();
            _worldDynamicGridWidget.IsMultiplayer = _worldsGridScreenEP.GameModeServerType == GameModeServerType.Multiplayer;

            if (_worldsGridScreenEP.GameModeServerType == GameModeServerType.Multiplayer)
            {
                EnterForMultyplierMode();
            }
            else
            {
                EnterForSingleMode();
            }
        }

        /// <summary>
        /// Both grids are disposed here; Enter calls InitTextures on them again on the next visit.
        /// </summary>
        public override void Leave()
        {
            _localWorldDynamicGridWidget.Dispose();
            _worldDynamicGridWidget.Dispose();
        }

        public override void Update()
        {
            base.Update();

            if (IsBackButtonClicked)
            {
                // Matches on the type of the starting screen; anything else, including null, goes
                // to the main menu.
                switch (_worldsGridScreenEP.StartedScreen)
                {
                    case GameOptionsScreen _:
                        ScreensManager.SwitchScreen(GameOptionsScreen.ScreenName);
                        break;
                    case MiniGamesScreen _:
                        ScreensManager.SwitchScreen(MiniGamesScreen.ScreenName);
                        break;
                    default:
                        ScreensManager.SwitchToMainMenu();
                        break;
                }
            }
            else if (TopBar.HelpButtonClick)
            {
                ShowInformationDialog();
            }

            // Runs every frame, whatever was handled above.
            TryUpdateOnlinePlayers();
        }

        private void EnterForSingleMode()
        {
            TopBar.IsVisible = false;
            _dynamicTabGroupContainer.IsVisible = true;

            _tabGroup.CreateTabs(TabPanel.SharedWorlds, _localTabs);
            // The grid stays in Loading unless CreateTabs reports the tabs as initialized, which
            // sets Loaded and selects the requested category.
            _worldDynamicGridWidget.State = LoadingState.Loading;

            if (_tabGroup.TabsInitialized)
            {
                _worldDynamicGridWidget.State = LoadingState.Loaded;

                // The upload tab is selected with SelectTabToBottom; every other category,
                // including search, uses SelectTabToStart.
                if (_worldsGridScreenEP.Category == UploadTabButton)
                {
                    _tabGroup.SelectTabToBottom(_worldsGridScreenEP.Category);
                }
                else
                {
                    _tabGroup.SelectTabToStart(_worldsGridScreenEP.Category);
                }
            }
        }

        private void EnterForMultyplierMode()
        {
            TopBar.IsVisible = true;
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.MapsHeader));
            _dynamicTabGroupContainer.IsVisible = false;
            // OnTabSelected runs before the sort type is read back from the grid.
            _worldDynamicGridWidget.OnTabSelected(_worldsGridScreenEP.Category);

            // Each of the three game types shows its info dialog only while its settings flag is
            // false, then sets the flag; other sort types show nothing.
            switch (_worldDynamicGridWidget.GetSharedWorldSortTypeFromCategory())
            {
                case SharedWorldSortType.SnowballFight:
                    if (!SettingsManager.SnowballFightInfo)
                    {
                        ShowInformationDialog(WELDAZO.TCraft.UIElement.SnowballFightInfo);
                        SettingsManager.SnowballFightInfo = true;
                    }
                    break;
                case SharedWorldSortType.EggWars:
                    if (!SettingsManager.EggWarsInfo)
                    {
                        ShowInformationDialog(WELDAZO.TCraft.UIElement.EggWarsInfo);
                        SettingsManager.EggWarsInfo = true;
                    }
                    break;
                case SharedWorldSortType.BedWars:
                    if (!SettingsManager.BedWarsInfo)
                    {
                        ShowInformationDialog(WELDAZO.TCraft.UIElement.BedWarsInfo);
                        SettingsManager.BedWarsInfo = true;
                    }
                    break;
            }
        }

        private void ResetOnlinePlayersTimer()
        {
            // Setting the time to −RequestOnlineTimeout makes Time.RealTime − (−20) at least 20
            // for any non-negative time, so the next check requests at once.
            _lastOnlineUpdateTime = -RequestOnlineTimeout;
        }

        private void TryUpdateOnlinePlayers()
        {
            if (_worldsGridScreenEP.GameModeServerType == GameModeServerType.Multiplayer &&
                Time.RealTime - _lastOnlineUpdateTime >= RequestOnlineTimeout)
            {
                // The time is stored before the request is sent, so a slow or failed request is
                // not retried until the next interval.
                _lastOnlineUpdateTime = Time.RealTime;
                // The request runs on a thread-pool task so Update does not wait for it; failures
                // are ignored.
                Task.Run(() =>
                {
                    RestApiClient.Instance.RequestMultiplayerOnline(
                        onSuccess: (statusCode, response) =>
                        {
                            _worldDynamicGridWidget.OnOnlineReceived(response);
                        }, 
                        onFailure: statusCode => { }
                    );
                });
            }
        }

        private void ShowInformationDialog(WELDAZO.TCraft.UIElement uIElement)
        {
            // Declared before assignment so the close callback can refer to the dialog it belongs
            // to.
            OneButtonInformationDialog oneButtonInformationDialog = null; 
            oneButtonInformationDialog = new OneButtonInformationDialog("OneButtonInformationDialog")
            {
                OneButtonText = LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.Close),
                MessageText = LocalizationController.Instance().GetDescriptionUI(uIElement),
                OneButtonClicked = () =>
                {
                    DialogsManager.HideDialog(oneButtonInformationDialog);
                }
            };

            DialogsManager.ShowDialog(this, oneButtonInformationDialog);
        }

        private void ShowInformationDialog()
        {
            // The help button shows the info text for the grid's current sort type.
            ShowInformationDialog(_worldDynamicGridWidget.GetSharedWorldSortTypeFromCategory().ToUIElementInfo());
        }
    }
}
