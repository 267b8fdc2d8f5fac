/*
 * Builds and runs the in-game controls overlay (movement pad or rose, fly and jump buttons,
 * loader, messages and side panels). The constructor finds every child widget by key and registers
 * the sub-containers with the group base through AddInGameCantainer. Initialize then binds to the
 * player, applies the current control settings and subscribes to settings and creative-fly
 * changes; Dispose removes those subscriptions and clears the public events. UpdateContentVisible
 * recomputes which parts are shown from dialogs, modal panels, the loader and the sleep overlay.
 * Update narrows that visibility further each frame and turns cancel or debug clicks into events.
 */
using System;
using System.Linq;
using WELDAZO.TCraft;
using TemplatesDatabase;
using XCraft.Craft.Widgets.InGameCantainer.GameUIManagers;
using XCraft.Craft.Widgets.InGameCantainer.MinigameResurrect;
using ControlsContainer = XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.ControlsContainer;

namespace Craft
{
    /// <summary>
    /// Callers must run the constructor, then Initialize, before any other member, because most
    /// members read Player or the widgets found in the constructor.
    /// </summary>
    public class ControlsContainerWidget : InGameCantainerGroupWidget
    {
        readonly ButtonWidget _cancelButton;
        readonly LoaderWidget _loader;
        readonly CanvasWidget _mainControlsContainer;
        readonly CanvasWidget _allWidgetsContainer;
        readonly LargeMessageWidget _largeMessage;
        readonly ButtonWidget _debugButton;
        readonly LeftContainerWidget _leftContainer;
        readonly RightContainerWidget _rightContainer;
        readonly LogOutputContainerWidget _logOutputContainer;
        readonly ChatContainerWidget _chatContainer;
        readonly MinigameResurrectContainerWidget _minigameResurrectContainer;
        readonly TeamsContainerWidget _teamsContainer;
        readonly SleepingPlayerContainerWidget _sleepingPlayerContainer;
        readonly BlueprintInfoWidget _blueprintInfo;
        
        /// <summary>
        /// Not readonly because it needs the player and is only created in Initialize; Update calls
        /// into it, so Update must not run before Initialize.
        /// </summary>
        RewardedVideoAndStoreManager _rewardedVideoAndStoreManager;
        readonly StackPanelWidget _moveContainer;
        readonly CanvasWidget _moveTouchContainer;
        readonly CanvasWidget _moveButtonsContainer;

        readonly CanvasWidget _flyContainer;
        readonly CanvasWidget _jumpContainer;
        
        public BottomContainerWidget BottomContainer { get; private set; }
        public FlyWidget FlyWidget { get; private set; }
        public JumpWidget JumpWidget { get; private set; }
        public MoveRoseWidget MoveRose { get; private set; }
        public MoveTouchWidget MoveTouch { get; private set; }
        public CompassDisplayWidget CompassDisplay { get; private set; }

        /// <summary>
        /// X just right of the left container plus a 5-unit gap, e.g. margin 20 and width 150 give
        /// 175; null while the main controls are hidden.
        /// </summary>
        public float? FPSPositionX =>
            _mainControlsContainer.IsVisible ? _leftContainer.Margin.X + _leftContainer.ActualSize.X + 5f : default(float?);

        public bool IsCinemaMode => BottomContainer.IsCinemaMode;

        public bool HotBarCountLabelVisible
        {
            set => BottomContainer.HotBarCountLabelVisible = value;
        }

        public bool MiniGamePlayerStatsVisible
        {
            set => BottomContainer.MiniGamePlayerStatsVisible = value;
        }

        public event Action CancelButtonClicked;
        public event Action DebugButtonClicked;
        public event Action BackButtonClicked;

        /// <summary>
        /// Each Find looks up a child by its key in the loaded layout; the widget shows nothing
        /// until Initialize runs.
        /// </summary>
        public ControlsContainerWidget()
        {
            _moveContainer = Children.Find<StackPanelWidget>(ControlsContainer.MoveContainer, true);
            _moveTouchContainer = Children.Find<CanvasWidget>(ControlsContainer.MoveTouchContainer, true);
            _moveButtonsContainer = Children.Find<CanvasWidget>(ControlsContainer.MoveRoseContainer, true);
            _flyContainer = Children.Find<CanvasWidget>(ControlsContainer.FlyContainer, true);
            _jumpContainer = Children.Find<CanvasWidget>(ControlsContainer.JumpContainer, true);
            MoveTouch = Children.Find<MoveTouchWidget>(ControlsContainer.MoveTouch, true);
            MoveRose = Children.Find<MoveRoseWidget>(ControlsContainer.MoveRose, true);
            FlyWidget = Children.Find<FlyWidget>(ControlsContainer.FlyWidget, true);
            JumpWidget = Children.Find<JumpWidget>(ControlsContainer.JumpButton, true);
            _cancelButton = Children.Find<ButtonWidget>(ControlsContainer.CancelButton, true);
            _loader = Children.Find<LoaderWidget>(ControlsContainer.Loader, true);
            _mainControlsContainer = Children.Find<CanvasWidget>(ControlsContainer.MainControlsContainer, true);
            _allWidgetsContainer = Children.Find<CanvasWidget>(ControlsContainer.AllWidgetsContainer, true);
            _largeMessage = Children.Find<LargeMessageWidget>(ControlsContainer.LargeMessage, true);
            _debugButton = Children.Find<ButtonWidget>(ControlsContainer.DebugButton, true); 
            // The debug button starts hidden; nothing in this widget shows it again, though its
            // colour changes in ChangeCinemaMode.
            _debugButton.IsVisible = false;
            _leftContainer = Children.Find<LeftContainerWidget>(ControlsContainer.LeftContainer, true);
            // Registering a sub-container with the group base lets the base pass its calls on to
            // that container.
            AddInGameCantainer(_leftContainer);
            _rightContainer = Children.Find<RightContainerWidget>(ControlsContainer.RightContainer, true);
            AddInGameCantainer(_rightContainer);
            _logOutputContainer = Children.Find<LogOutputContainerWidget>(ControlsContainer.LogOutputContainer, true);
            AddInGameCantainer(_logOutputContainer);
            CompassDisplay = Children.Find<CompassDisplayWidget>(ControlsContainer.CompassDisplay, true);
            AddInGameCantainer(CompassDisplay);
            BottomContainer = Children.Find<BottomContainerWidget>(ControlsContainer.BottomContainer, true);
            AddInGameCantainer(BottomContainer);
            _chatContainer = Children.Find<ChatContainerWidget>(ControlsContainer.ChatContainer, true);
            AddInGameCantainer(_chatContainer);
            _minigameResurrectContainer = Children.Find<MinigameResurrectContainerWidget>(ControlsContainer.MinigameResurrectContainer, true);
            AddInGameCantainer(_minigameResurrectContainer);
            _teamsContainer = Children.Find<TeamsContainerWidget>(ControlsContainer.TeamsContainer, true);
            AddInGameCantainer(_teamsContainer);
            _sleepingPlayerContainer = Children.Find<SleepingPlayerContainerWidget>(ControlsContainer.SleepingPlayerContainer, true);
            AddInGameCantainer(_sleepingPlayerContainer);
            _blueprintInfo = Children.Find<BlueprintInfoWidget>(ControlsContainer.BlueprintInfo, true);
            AddInGameCantainer(_blueprintInfo);
        }

        /// <summary>
        /// base.Initialize must run first because every later step reads Player, which the base
        /// sets.
        /// </summary>
        public override void Initialize(ComponentPlayer componentPlayer, ValuesDictionary vdComponentGUI)
        {
            base.Initialize(componentPlayer, vdComponentGUI);
            _rewardedVideoAndStoreManager = new RewardedVideoAndStoreManager(componentPlayer);
            MoveTouch.Init(Player);
            MoveRose.Init(Player);
            // Visibility and control layout are set once here from the current state; after that,
            // only the subscriptions below keep them up to date.
            UpdateContentVisible();
            UpdateControlsSize(SettingsManager.ControlsSize);
            UpdateMoveControlMode(SettingsManager.MoveControlMode);
            UpdateLeftHandedLayout(SettingsManager.LeftHandedLayout);
            Player.ComponentLocomotion.CreativeFlyEnabledChanged += UpdateFlyJumpVisible;
            SettingsManager.MoveControlModeChanged += UpdateMoveControlMode;
            SettingsManager.LeftHandedLayoutChanged += UpdateLeftHandedLayout;
            SettingsManager.ControlsSizeChanged += UpdateControlsSize;
            var blueprintSubsystem = Player.Project.SSBlueprints;
            // Set the initial state before subscribing, because the handler below only runs when
            // the blueprint changes.
            _blueprintInfo.IsVisible = Player.Project.SSBlueprints.CurrentBlueprint != null;
            blueprintSubsystem.CurrentBlueprintChanged += blueprintInfo => _blueprintInfo.IsVisible = blueprintInfo != null;
        }

        public override void Dispose()
        {
            base.Dispose();
            Player.ComponentLocomotion.CreativeFlyEnabledChanged -= UpdateFlyJumpVisible;
            SettingsManager.MoveControlModeChanged -= UpdateMoveControlMode;
            SettingsManager.LeftHandedLayoutChanged -= UpdateLeftHandedLayout;
            SettingsManager.ControlsSizeChanged -= UpdateControlsSize;
            CancelButtonClicked = null;
            DebugButtonClicked = null;
            BackButtonClicked = null;
        }

        public override void OnEntityAdded()
        {
            base.OnEntityAdded();
            UpdateFlyJumpVisible(Player.ComponentLocomotion.IsCreativeFlyEnabled);
        }

        /// <summary>
        /// Visibility is recomputed on each call and does not depend on earlier results, so the
        /// order of the flags matters more than any earlier state.
        /// </summary>
        public override void UpdateContentVisible()
        {
            // The whole overlay is hidden while the game menu or any dialog owned by the game
            // widget is open.
            IsVisible = !Player.GameWidget.IsGameMenuDialogVisible && !DialogsManager.Dialogs.Any(d =>d.ParentWidget == Player.GameWidget);
            // The sleep overlay replaces all other controls while it is shown.
            _allWidgetsContainer.IsVisible = !_sleepingPlayerContainer.IsVisible;
            if (_allWidgetsContainer.IsVisible)
            {
                _mainControlsContainer.IsVisible = Gui.ModalPanel == null && !_loader.IsVisible;
                // Set only inside this branch, so the bottom bar keeps its last value while
                // everything is hidden.
                BottomContainer.IsVisible = !_loader.IsVisible && !_sleepingPlayerContainer.IsVisible;
                
                // Spectators in a snowball-fight minigame get no bottom bar, even when the line
                // above showed it.
                if (Player.IsSpectatorModeInMiniGame && GameInfo.WorldSettings.IsSnowballFight)
                {
                    BottomContainer.IsVisible = false;
                }
                
            }
            // Set outside the branch so the move controls also go hidden when the whole container
            // is hidden.
            _moveContainer.IsVisible = _allWidgetsContainer.IsVisible && Gui.ModalPanel == null && !_loader.IsVisible;
            base.UpdateContentVisible();
        }

        public override void Update()
        {
            // The &= can only hide what UpdateContentVisible showed; it never makes the overlay
            // visible on its own.
            IsVisible &= Player.PlayerData.IsReadyForPlaying && Player.View.ActiveCamera.IsEntityControlEnabled;
            _rewardedVideoAndStoreManager.Update();
            // The else-if raises at most one event per frame, and a cancel click wins over a debug
            // click.
            if (_cancelButton.IsClicked)
            {
                CancelButtonClicked?.Invoke();
            }
            else if (_debugButton.IsClicked)
            {
                DebugButtonClicked?.Invoke();
            }
        }

        public void ShowLoader()
        {
            _loader.IsVisible = true;
            _cancelButton.IsVisible = true;
            // The loader and its cancel button come with a screen dimmed to the default factor;
            // HideLoaer undoes all three.
            ShowScreenBlackFactor();
        }

        public void HideLoaer()
        {
            _loader.IsVisible = false;
            _cancelButton.IsVisible = false;
            HideScreenBlackFactor();
        }

        public void DisplaySmallMessage(string text, bool blinking = false, bool blinkingWithTheSameText = false) =>
            BottomContainer.DisplayMessage(text, blinking, blinkingWithTheSameText);

        public void DisplayLargeMessage(string largeText, string smallText, float duration,float delay) =>
            _largeMessage.DisplayLargeMessage(largeText, smallText, duration, delay);

        public void ShowResurrectPanel(MinigameResurrectPanelOptions minigameResurrectPanelOptions)
        {
            // Fly mode can't be toggled while the resurrect panel is open; CloseResurrectPanel
            // turns it back on, so the two calls must come in pairs.
            FlyWidget.EnableChangeFlyMode = false;
            _minigameResurrectContainer.Show(minigameResurrectPanelOptions);
        }

        public void LogGameInfo(string data) => _logOutputContainer.LogGameInfo(data);

        public void CloseResurrectPanel()
        {
            FlyWidget.EnableChangeFlyMode = true;
            _minigameResurrectContainer.Close();
        }

        public void UpdateActionButton(UIElement uIElement) => BottomContainer.UpdateActionButton(uIElement);

        public void SetCustomWeather(PrecipitationType? precipitationType) => _rightContainer.SetCustomWeather(precipitationType);

        /// <summary>
        /// In cinema mode the touch textures are hidden and the debug button is made transparent
        /// rather than hidden.
        /// </summary>
        public override void ChangeCinemaMode(bool isCinemaMode)
        {
            if (isCinemaMode)
            {
                MoveTouch.HideTexture();
                FlyWidget.HideTexture();
                Player.ComponentInput.ToggleFly(true);
                _debugButton.ColorTransform = Core.Color.Transparent;
            }
            else
            {
                MoveTouch.ShowTexture();
                FlyWidget.ShowTexture();
                _debugButton.ColorTransform = Core.Color.White; 
            }
            // A later UpdateContentVisible call sets this flag again from the sleep container's
            // visibility.
            _allWidgetsContainer.IsVisible = !isCinemaMode;
        }

        /// <summary>
        /// Back presses are handled in order: modal panel first, then a minigame result dialog on
        /// top, then the game menu.
        /// </summary>
        public void OnBackClicked()
        {
            if (Player.ComponentSleep.IsSleeping)
            {
                // While sleeping, back is ignored completely, and BackButtonClicked is not raised
                // either.
                return;
            }

            // While the loader is shown, back does nothing here, but the event below is still
            // raised.
            if (!_loader.IsVisible)
            {
                if (Gui.ModalPanel != null)
                {
                    Gui.ModalPanel.Leave();
                }
                else if (DialogsManager.Dialogs.LastOrDefault() is MiniGameResultDialog miniGameResult)
                {                
                    miniGameResult.Close();
                }
                else if (!Player.GameWidget.IsGameMenuDialogVisible)
                {
                    DialogsManager.ShowDialog(Player.GameWidget, new GameMenuDialog(Player));
                    // Audio is muted while the game menu is open.
                    Player.Project.SubsystemAudio.Mute();
                }
            }
            BackButtonClicked?.Invoke();
        }

        /// <summary>
        /// Exactly one of fly and jump is shown: fly in creative flight, jump otherwise.
        /// </summary>
        void UpdateFlyJumpVisible(bool isFly)
        {
            _flyContainer.IsVisible = isFly;
            _jumpContainer.IsVisible = !isFly;
        }

        /// <summary>
        /// Pad shows the touch pad and Buttons shows the rose; any other mode hides both.
        /// </summary>
        void UpdateMoveControlMode(MoveControlMode moveControlMode)
        {
            _moveTouchContainer.IsVisible = moveControlMode == MoveControlMode.Pad;
            _moveButtonsContainer.IsVisible = moveControlMode == MoveControlMode.Buttons;
        }

        /// <summary>
        /// A left-handed layout mirrors the controls: movement goes to the far side and fly and
        /// jump to the near side.
        /// </summary>
        void UpdateLeftHandedLayout(bool isLeft)
        {
            if (isLeft)
            {
                _moveContainer.HorizontalAlignment = WidgetAlignment.Far;
                _flyContainer.HorizontalAlignment = WidgetAlignment.Near;
                _jumpContainer.HorizontalAlignment = WidgetAlignment.Near;
            }
            else
            {
                _moveContainer.HorizontalAlignment = WidgetAlignment.Near;
                _flyContainer.HorizontalAlignment = WidgetAlignment.Far;
                _jumpContainer.HorizontalAlignment = WidgetAlignment.Far;
            }
        }

        /// <summary>
        /// One size value scales all four movement controls around their centres.
        /// </summary>
        void UpdateControlsSize(float size)
        {
            MoveRose.ScaleToCenter(size);
            FlyWidget.ScaleToCenter(size);
            JumpWidget.ScaleToCenter(size);
            MoveTouch.ScaleToCenter(size);
        }
    }
}
