/*
 * Shows a preview of a world with buttons to play, copy its id, download, delete or play in
 * spectator mode. Both public constructors chain to the private one, which finds the common
 * widgets and starts the icon loader. The GameData constructor looks up any spectator and local
 * copies through WorldsManager and sets button visibility from them. The WorldInfo constructor
 * marks the dialog as local, so Update stops after the common buttons. Playing goes through Play,
 * which first sends the player to the nickname screen if it has not been visited yet.
 */
using System;
using System.Threading.Tasks;
using Core;
using TemplatesDatabase;
using TM;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft;
using XCraft.Craft.Controllers.SharedWorld;
using XCraft.Craft.Extensions;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;
using Extensions = XCraft.Craft.Extensions.Extensions;

namespace Craft
{
    class WorldPreviewDialog : Dialog
    {
        private WorldPreviewDialog()
            :base("WorldPreviewDialog")
        {
            _iconWithLoaderAndFrame = Children.Find<IconWithLoaderAndFrameWidget>("IconWithLoaderAndFrame");
            _closeButton = Children.Find<ButtonWidget>("CloseButton");
            _playButton = Children.Find<ButtonWidget>("PlayButton");
            _worldNameLabel = Children.Find<LabelWidget>("WorldNameLabel");
            _copyButton = Children.Find<ButtonWidget>("CopyButton");
            
            // The Play button shows only when the remote server config enables shared worlds.
            _playButton.IsVisible = SubsystemRemoteServer.ServerAppConfig.SharedWorlds;

            BGRectangle.IsVisible = false;
            SetBlackColor(220);
            // The loader is shown until the icon load started by one of the public constructors
            // finishes.
            _iconWithLoaderAndFrame.Show();
        }

        public WorldPreviewDialog(GameData gameData, string worldIconImage, string worldCategory)
            : this()
        {
            _gameData = gameData;
            // The spectator copy is looked up first. The second lookup passes MultiplayerType.None
            // only when a spectator copy was found, and null otherwise.
            _spectatorWorldInfo = WorldsManager.GetLastMatchedSharedWorldInfo(_gameData, MultiplayerType.Spectator);
            _localWorldInfo = WorldsManager.GetLastMatchedSharedWorldInfo(_gameData,
                _spectatorWorldInfo != null ? MultiplayerType.None : null);
            _worldCategory = worldCategory;
            _downloadNewWorldButton = Children.Find<ButtonWidget>("DownloadNewWorldButton");
            _multiplyerModeButton = Children.Find<ButtonWidget>("MultiplyerModeButton");
            _deleteButton = Children.Find<ButtonWidget>("DeleteButton");

            var isMinigameWorld = gameData.WorldData.MultiplayerType.IsMinigameWorld();
            // Delete shows only for a local copy whose type is not None, and never for minigame
            // worlds.
            _deleteButton.IsVisible = _localWorldInfo != null &&
                                      _localWorldInfo.WorldSettings.WorldData.MultiplayerType != MultiplayerType.None &&
                                      !isMinigameWorld;

            _multiplyerModeButton.IsVisible = SubsystemRemoteServer.ServerAppConfig.SpectatorMode &&
                                              gameData.WorldData.SharedInfo.SharingType ==
                                              SharedWorldSortType.EditorsChoice;

            // Download and the spectator button never show together. Download also needs a local
            // copy and a world that is not a minigame.
            _downloadNewWorldButton.IsVisible = !_multiplyerModeButton.IsVisible &&
                                                _localWorldInfo != null && !isMinigameWorld;

            SetWorldNameLabel(_gameData.WorldData.SharedInfo.Name);
            SetWorldIdlabel(gameData.WorldData.SharedInfo.UniqeId);

            // The icon loads asynchronously and the constructor does not wait for it.
            Task loadWorldIconFromCacheTask =
                _iconWithLoaderAndFrame.LoadSubtextureFromUriASync(worldIconImage);
        }

        public WorldPreviewDialog(WorldInfo worldInfo, string worldCategory)
            : this()
        {
            _localWorldInfo = worldInfo;
            _worldCategory = worldCategory;
            // Marks the dialog as local. The shared-world buttons are never looked up on this
            // path, and Update returns before reading them.
            _isLocalWorld = true;
            SetWorldNameLabel(worldInfo.WorldSettings.WorldData.WorldName);

            Task loadWorldIconFromCacheTask =
                _iconWithLoaderAndFrame.LoadIconFromStorageAsync(worldInfo.GetIconPath());
        }

        public override void Update()
        {
            base.Update();

            if (IsBackButtonClicked || _closeButton.IsClicked)
            {
                DialogsManager.HideDialog(this);
            }
            else if (_copyButton.IsClicked)
            {
                // Copies the world's unique id, which SetWorldIdlabel placed in the button text,
                // and shows a brief confirmation message.
                ClipboardManager.ClipboardString = _copyButton.Text;
                TopMessageWidget.Show(null,
                    LocalizationController.Instance().GetDescriptionUI(UIElement.CopiedToBuffer), 2f,
                    0.0f);
            }
            else if (_playButton.IsClicked)
            {
                // For a shared world, GameData takes priority. A local world opens directly on the
                // loading screen.
                if (_gameData != null)
                    OnPlayButtonClicked();
                else if (_localWorldInfo != null)
                    ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, _localWorldInfo, true);
            }

            // Without this return, a local world would reach the shared-world buttons, whose
            // fields are null here.
            if (_isLocalWorld)
                return;

            if (_downloadNewWorldButton.IsClicked)
                SharedWorldController.Instance.DownloadWorld(_gameData, true);
            else if (_multiplyerModeButton.IsClicked)
                OnMultiplyerModeButtonClicked();
            else if (_deleteButton.IsClicked)
            {
                WorldsManager.DeleteWorldWithQuestion(_localWorldInfo.DirectoryName,
                    _gameData.WorldData.WorldName, (() =>
                {
                    // Runs only after the user confirms. It marks the shared world as no longer
                    // downloaded and closes the dialog.
                    _gameData.WorldData.SharedInfo.IsDownloaded = false;
                    DialogsManager.HideDialog(this);
                }));
            }
        }

        private void Play(Action playAction, GameModeServerType gameModeServerType)
        {
            // Once the nickname screen has been visited, the action runs at once. Otherwise the
            // dialog closes and the action is passed in the entrance parameters of the nickname
            // screen, together with the server type, game data and category.
            if (SettingsManager.IsNickNameEditScreenVisited)
            {
                playAction();
                return;
            }

            DialogsManager.HideDialog(this);
            ScreensManager.SwitchScreen(SkinsMultiPlayerScreen.ScreenName, new NickNameEditScreenEP
            {
                GameModeServerType = gameModeServerType,
                Action = playAction,
                GameData = _gameData,
                Category = _worldCategory
            });
        }

        private void OnMultiplyerModeButtonClicked()
        {
            // Sets the spectator type on the shared GameData. The action plays the spectator copy,
            // or downloads the world if no such copy exists.
            _gameData.WorldData.MultiplayerType = MultiplayerType.Spectator;
            Play((() => { PlaySharedWorld(_spectatorWorldInfo); }),
                GameModeServerType.Singleplayer);
        }

        private void OnPlayButtonClicked()
        {
            if (_spectatorWorldInfo != null)
            {
                // Resets the type to None, which the spectator button may have set to Spectator on
                // this same GameData, so that a normal play does not carry it over.
                _gameData.WorldData.MultiplayerType = MultiplayerType.None;
            }

            // The category is mapped to a sort type and then to a multiplayer type. Minigame
            // categories run a version-checked download in multiplayer mode, and the others play
            // the local copy.
            if (GridConstants.GetSharedWorldSortTypeFromCategory(_worldCategory)
                .ToMultiplayerType().IsMinigameWorld())
            {
                Play((() => { SharedWorldController.Instance.DownloadWorldVersionCheck(_gameData, false); }),
                    GameModeServerType.Multiplayer);
            }
            else
            {
                PlaySharedWorld(_localWorldInfo);
            }
        }

        private void PlaySharedWorld(WorldInfo worldInfo)
        {
            // A world with a local copy loads directly. If there is no local copy, the shared
            // world is downloaded instead.
            if (worldInfo != null)
            {
                ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, worldInfo, true);
                return;
            }

            SharedWorldController.Instance.DownloadWorld(_gameData, true);
        }

        private void SetWorldNameLabel(string worldName)
        {
            _worldNameLabel.Text = worldName;
        }

        private void SetWorldIdlabel(string uniqeId)
        {
            _copyButton.Text = uniqeId;
            // The copy button starts out able to be hidden and is shown only for worlds that have
            // an id.
            _copyButton.IsVisible = true;
        }

        private readonly LabelWidget _worldNameLabel;
        private readonly ButtonWidget _closeButton;
        private readonly ButtonWidget _playButton;
        private readonly IconWithLoaderAndFrameWidget _iconWithLoaderAndFrame;
        private readonly ButtonWidget _copyButton;
        private readonly ButtonWidget _downloadNewWorldButton;
        private readonly ButtonWidget _multiplyerModeButton;
        private readonly ButtonWidget _deleteButton;

        private readonly GameData _gameData;

        private readonly WorldInfo _localWorldInfo;
        private readonly WorldInfo _spectatorWorldInfo;

        private string _worldCategory;

        private readonly bool _isLocalWorld;
    }
}
