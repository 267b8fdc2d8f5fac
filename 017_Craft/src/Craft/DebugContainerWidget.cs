/*
 * Debug panel shown over the game view. The constructor finds the debug buttons and tags them with
 * a DebugButtonData holding a callback and a text. Initialize resolves the time, player and view
 * subsystems and hooks the debug and back buttons, and Update polls button clicks each frame and
 * runs the matching action. Actions change camera, game mode, time of day, creature spawning,
 * flying, portal building, player count, coins and logging. ShowInformationAboutDebugPanel lists
 * the tagged buttons and runs the same callbacks from a dialog. Update and Dispose double and
 * halve the shared banner indent while two game widgets exist.
 */
using System;
using System.Linq;
using Core;
using Random = Core.Random;
using Core.Input;
using Core.Input.Touch;
using Core.Media;
using static Core.Utilities;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Helpers;
using XCraft.Craft;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.Coins;
using XCraft.Craft.Controllers.GameLoggers;
using XCraft.Craft.Widgets;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

namespace Craft
{
    /// <summary>
    /// Starts hidden. Initialize must run before Update or Dispose, since both read subsystems that
    /// Initialize sets.
    /// </summary>
    class DebugContainerWidget : InGameCantainerWidget
    {
        private readonly AdvertisingController _advertisingController;
        private SubsystemTimeOfDay _subsystemTimeOfDay;
        private SubsystemPlayers _subsystemPlayers;
        private SubsystemViews _subsystemViews;
        private readonly ButtonWidget _cameraButton;
        private readonly ButtonWidget _gameModetypeButton;
        private readonly ButtonWidget _timeOfDayButton;
        private readonly ButtonWidget _deleteCreaturesButton;
        private readonly ButtonWidget _findVillageButton;
        private readonly ButtonWidget _showInterstitialButton;
        private readonly ButtonWidget _buildPortalButton;
        private readonly ButtonWidget _cinemaModeButton;
        private readonly ButtonWidget _forwardMoveButton;
        private readonly ButtonWidget _showBodyBoxButton;
        private readonly ButtonWidget _addNewPlayerButton;
        private readonly ButtonWidget _logOutputButton;
        private readonly ButtonWidget _addCoins;
        private readonly ButtonWidget _terrainTestButton;
        private readonly ButtonWidget _informationButton;
        private LogOutputContainerWidget _logOutputContainer;
        /// <summary>
        /// Tracks whether the terrain logger was started here, so the next toggle finishes it
        /// instead.
        /// </summary>
        private bool _isTerraintestActive;

        /// <summary>
        /// While true, the debug and back buttons leave cinema mode instead of toggling the panel.
        /// </summary>
        public bool IsCinemaMode { get; set; }

        public DebugContainerWidget()
        {
            _advertisingController = AdvertisingController.Instance;
            _cameraButton = Children.Find<ButtonWidget>(DebugContainer.CameraButton, true);
            // The Tag pairs a callback with an explanation. ShowInformationAboutDebugPanel casts
            // the Tag of each listed button to DebugButtonData, so any button added to that list
            // needs one.
            _cameraButton.Tag = new DebugButtonData
            {
                Information = "Изменяет камеру вида, включая дебажные камеры.",
                ActionClicked = ChangeCameraMode
            };
            _gameModetypeButton = Children.Find<ButtonWidget>(DebugContainer.GameModeTypeButton, true);
            _gameModetypeButton.Tag = new DebugButtonData
            {
                Information = "Изменяет режим игры Выживание==Креатив.",
                ActionClicked = OnChangeGameModeButtonClicked
            };
            _timeOfDayButton = Children.Find<ButtonWidget>(DebugContainer.TimeOfDayButton, true);
            _timeOfDayButton.Tag = new DebugButtonData
            {
                Information = "Изменяет время суток. Не работает в выживании.",
                ActionClicked = ChangeTimeOfDay
            };
            _deleteCreaturesButton = Children.Find<ButtonWidget>(DebugContainer.DeleteCreaturesButton, true);
            _deleteCreaturesButton.Tag = new DebugButtonData
            {
                Information = "Убивает всех мобов и отключает/включает их спаун.",
                ActionClicked = OnDeleteCreaturesButtonCkicked
            };
            _findVillageButton = Children.Find<ButtonWidget>(DebugContainer.FindVillageButton, true);
            _findVillageButton.Tag = new DebugButtonData
            {
                Information = "Перемещает игрока в деревню, если такова имеется.",
                ActionClicked = FindVillage
            };
            _showInterstitialButton = Children.Find<ButtonWidget>(DebugContainer.ShowInterstitialButton, true);
            _showInterstitialButton.Tag = new DebugButtonData
            {
                Information = "Показывает интерстишуал",
                ActionClicked = () => _advertisingController.ShowInterstitial()
            };
            _buildPortalButton = Children.Find<ButtonWidget>(DebugContainer.BuildPortalButton, true);
            _buildPortalButton.Tag = new DebugButtonData
            {
                Information = "Строит портал в незер.",
                ActionClicked = BuildPortal
            };
            _cinemaModeButton = Children.Find<ButtonWidget>(DebugContainer.CinemaModeButton, true);
            _cinemaModeButton.Tag = new DebugButtonData
            {
                Information = "Включает кинематографичный режим и полет. Отключает весь UI, кроме джойстика и кнопок полета, позволяя игроку перемещатся.",
                ActionClicked = () => OnCinemaModeButtonClicked(true)
            };
            _forwardMoveButton = Children.Find<ButtonWidget>(DebugContainer.ForwardMoveButton, true);
            _forwardMoveButton.Tag = new DebugButtonData
            {
                Information = "Включает режим полета при максимальной скорости. Высота - 128.",
                ActionClicked = OnForwardMoveButtonClicked
            };
            _showBodyBoxButton = Children.Find<ButtonWidget>(DebugContainer.ShowBodyBoxButton, true);
            _showBodyBoxButton.Tag = new DebugButtonData
            {
                Information = "Отрисовывает баундинг бокс и позицию для мобов.",
                ActionClicked = OnShowBodyBoxButtonClicked
            };
            _addNewPlayerButton = Children.Find<ButtonWidget>(DebugContainer.AddNewPlayerButton, true);
            _addNewPlayerButton.Tag = new DebugButtonData
            {
                Information = "Добавляет нового игрока.",
                ActionClicked = AddNewPlayer
            };
            _logOutputButton = Children.Find<ButtonWidget>(DebugContainer.LogOutputButton, true);
            _logOutputButton.Tag = new DebugButtonData
            {
                Information = "Включает информационный (внутриигровой) лог для отладки в игре и показывает его панель вывода.",
                ActionClicked = OnLogOutputButtonClicked
            };
            _addCoins = Children.Find<ButtonWidget>(DebugContainer.AddCoinsButton, true);
            _addCoins.Tag = new DebugButtonData
            {
                Information = "Добавляет 500 монет.",
                ActionClicked = () => AddCoins()
            };
            _terrainTestButton = Children.Find<ButtonWidget>(DebugContainer.TerrainTestButton, true);
            // Hidden, but Update still polls it, and the information dialog still lists it because
            // that list does not filter by visibility.
            _terrainTestButton.IsVisible = false;
            _terrainTestButton.Tag = new DebugButtonData
            {
                Information = "Включает логирования для теста терейна.",
                ActionClicked = () => TurnOnTerrainTest()
            };
            // Gets no Tag; it is left out of the information dialog, where its missing Tag would
            // cast to null.
            _informationButton = Children.Find<ButtonWidget>(DebugContainer.InformationButton, true);
            
            // Spawning is forced on unless integration tests are enabled, in which case the stored
            // value is kept.
            XSettings.CreatureSpawnEnable = !XSettings.IntegrationTestsEnable || XSettings.CreatureSpawnEnable;
            // The checked state mirrors spawning being off; OnDeleteCreaturesButtonCkicked keeps
            // this relation when it flips both.
            _deleteCreaturesButton.IsChecked = !XSettings.CreatureSpawnEnable;

            IsVisible = false;
        }

        public override void Initialize(ComponentPlayer componentPlayer, ValuesDictionary vdComponentGUI)
        {
            base.Initialize(componentPlayer, vdComponentGUI);

            _subsystemTimeOfDay = Player.Project.FindSubsystem<SubsystemTimeOfDay>(true);
            _subsystemPlayers = Player.Project.FindSubsystem<SubsystemPlayers>(true);
            _subsystemViews = Player.Project.FindSubsystem<SubsystemViews>(true);
            // Hidden until the log button toggles it.
            _logOutputContainer = Player.GameWidget.Children.Find<LogOutputContainerWidget>(true);
            _logOutputContainer.IsVisible = false;

            // The debug button shows or hides the panel, but while cinema mode is on it only
            // leaves cinema mode; the back button does nothing outside cinema mode.
            Player.GameWidget.ControlsContainer.DebugButtonClicked += delegate
            {
                if (IsCinemaMode)
                    OnCinemaModeButtonClicked(false);
                else
                    IsVisible = !IsVisible;
            };
            Player.GameWidget.ControlsContainer.BackButtonClicked += delegate
            {
                if (IsCinemaMode)
                    OnCinemaModeButtonClicked(false);
            };
        }

        public override void Update()
        {
            // At most one action from this else-if chain runs per frame, and the time-of-day
            // button acts only in creative worlds.
            if (_cameraButton.IsClicked)
                ChangeCameraMode();
            else if (_gameModetypeButton.IsClicked)
                OnChangeGameModeButtonClicked();
            else if (GameInfo.WorldSettings.IsCreative && _timeOfDayButton.IsClicked)
                ChangeTimeOfDay();
            else if (_deleteCreaturesButton.IsClicked)
                OnDeleteCreaturesButtonCkicked();
            else if (_findVillageButton.IsClicked)
                FindVillage();
            else if (_showInterstitialButton.IsClicked)
                _advertisingController.ShowInterstitial();
            else if (_buildPortalButton.IsClicked)
                BuildPortal();
            else if (_cinemaModeButton.IsClicked)
                OnCinemaModeButtonClicked(true);
            else if (_forwardMoveButton.IsClicked)
                OnForwardMoveButtonClicked();
            else if (_showBodyBoxButton.IsClicked)
                OnShowBodyBoxButtonClicked();
            else if (_addNewPlayerButton.IsClicked)
                AddNewPlayer();
            else if (_addCoins.IsClicked)
                AddCoins();

            // A separate chain, so a log or information click is handled in the same frame as one
            // of the actions above.
            if (_logOutputButton.IsClicked)
                OnLogOutputButtonClicked();
            else if (_informationButton.IsClicked)
                ShowInformationAboutDebugPanel();
            // Reapplied every frame while forward move stays checked, with 110 as the argument.
            if (_forwardMoveButton.IsChecked)
                Player.ComponentInput.ToggleFPSFlyTest(110.0f);
            if (_terrainTestButton.IsClicked)
                TurnOnTerrainTest();

            // Each child is cast to GameWidget, so a child of another type would give null and
            // fail in Find.
            if (_subsystemViews.GamesWidget.Children.Count == 2)
            {
                // The indent is doubled only from 65, so 65 becomes 130 once. The approximate
                // check then stops it doubling again on later frames, and Dispose halves it back.
                if (MathUtils.Approximately(_advertisingController.IndentBanner, 65.0f))
                {
                    _advertisingController.IndentBanner *= 2;
                }
                foreach (var canvasWidget in _subsystemViews.GamesWidget.Children
                    .Select(w => w as GameWidget)
                    .Select(gw => gw.Children.Find<CanvasWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.GameWidget.ContainerForBanner, true)))
                {
                    if (canvasWidget.IsVisible)
                    {
                        // Keeps the width and sets the height of each visible banner container to
                        // the current indent.
                        canvasWidget.Size = new Vector2(canvasWidget.Size.X, _advertisingController.IndentBanner);
                    }
                }
            }
        }

        private void AddCoins()
        {
            CoinsController.SendRequestToAddCoins(500);
        }

        private void TurnOnTerrainTest()
        {
            // The flag flips after the call, so the first click starts the logger and the second
            // finishes it.
            if (_isTerraintestActive)
            {
                GameLoggerController.Instance.TerrainLoggerFinish();
                TopMessageWidget.Show(null, "Логирования терейна отключено в мире.", 2f);
            }
            else
            {
                GameLoggerController.Instance.TerrainLoggerStart("InGame");
                TopMessageWidget.Show(null, "Логирования терейна включено в мире.", 2f);
            }

            _isTerraintestActive = !_isTerraintestActive;
        }

        private void AddNewPlayer()
        {
            // Adds a player only when exactly one exists, which caps the count at two; the new
            // player is flagged as a test player.
            if (_subsystemPlayers.PlayersData.Count == 1)
            {
                var newPlayer = new PlayerData(Player.Project, PlayerClass.Female, 9)
                {
                    IsPLayerForTest = true
                };
                _subsystemPlayers.AddPlayerData(newPlayer);
            }
            else
            {
                Player.GameWidget.ControlsContainer.DisplaySmallMessage("Вы уже не можете добавить игроков. Максимальное количество - 2.");
            }
        }

        private void OnShowBodyBoxButtonClicked()
        {
            ComponentCreatureModel.ShowBoxSize = !ComponentCreatureModel.ShowBoxSize;
        }

        private void OnForwardMoveButtonClicked()
        {
            // The checked state is flipped first so ToggleFly receives the new state; Update keeps
            // reapplying the fly test while it stays checked.
            _forwardMoveButton.IsChecked = !_forwardMoveButton.IsChecked;
            Player.ComponentInput.ToggleFly(_forwardMoveButton.IsChecked);
        }

        private void OnDeleteCreaturesButtonCkicked()
        {
            // Checked means spawning is off, so a click turns spawning back on. Otherwise spawning
            // is disabled and each creature in the spawn subsystem whose EntityId is not Player is
            // injured by int.MaxValue. The checked state then flips to match.
            if (_deleteCreaturesButton.IsChecked)
            {
                XSettings.CreatureSpawnEnable = true;
            }
            else
            {
                XSettings.CreatureSpawnEnable = false;
                foreach (var creature in Player.Project.SSCreatureSpawn.Creatures
                    .Where(c => c.EntityId != EntityId.Player))
                {
                    creature.ComponentHealth.Injure(int.MaxValue, null, DamageType.None, null, false, Vector3.Zero);
                }
            }
            _deleteCreaturesButton.IsChecked = !_deleteCreaturesButton.IsChecked;
        }

        private void BuildPortal()
        {
            // Casts a ray from the camera toward a point 5 units ahead of the body, and builds
            // only when terrain is hit.
            var start = Player.View.ActiveCamera.ViewPosition;
            var targetPlayer = Player.Body.Position + Player.Body.Matrix.Forward * 5f;
            var direction = Vector3.Normalize(targetPlayer - start);
            var check = Player.ComponentMiner.PickTerrainForInteraction(start, direction, false, 0.0f);
            if (check != null)
            {
                // Builds on the cell above the hit face. i runs 0..3 along X and j runs 0..4 along
                // Y, and only border cells get obsidian. That gives 20 cells minus the 2x3
                // interior, a 14-block frame that always lies in the X-Y plane whatever way the
                // player faces.
                var point = check.Value.CellFace.Point + Vector3i.Up;
                for (var i = 0; i < 4; i++)
                {
                    for (var j = 0; j < 5; j++)
                    {
                        if (i == 0 || i == 3 || j == 0 || j == 4)
                        {
                            Player.Project.SSTerrain.World.SetBlock(point + new Vector3i(i, j, 0), BlockDatas.ObsidianBlock);
                        }
                    }
                }

                var subsystemObsidianBlockBehavior = Player.Project.FindSubsystem<SubsystemObsidianBlockBehavior>(true);
                // Offset (1,1,0) is the lowest left interior cell of the frame, which is the cell
                // handed to the portal manager.
                subsystemObsidianBlockBehavior.PortalManager.ActivatePortal(point + new Vector3i(1, 1, 0));
            }
        }

        private void FindVillage()
        {
            int closestVillage;
            Vector2i closestVillageBlock;

            var rand = new Random();
            // The search starts from a random offset around the body, built by UniformVector3 with
            // 500 and 1000, not from the body's own position.
            var vector = Player.Body.Position + rand.UniformVector3(500.0f, 500.0f * 2, false);

            closestVillage = TerrainContentsGenerator.FindNearestVillage(Utils.ToV2i(vector), 500, out closestVillageBlock);

            // Only a positive result moves the player, to the returned block with 125 passed to
            // Utils.ToV3.
            if (closestVillage > 0)
                Player.Body.Position = Utils.ToV3(closestVillageBlock, 125);
        }

        private void ChangeCameraMode()
        {
            var view = Player.View;
            var camera = view.ActiveCamera;

            // Each click advances first person to third person, then third person front, then
            // orbit, then fixed, and back to first person. Any other camera falls back to first
            // person. The chosen mode is also written to SettingsManager.
            switch (camera)
            {
                case FppCamera _:
                    view.ActiveCamera = view.FindCamera<TppCamera>(true);
                    SettingsManager.CameraGameMode = CameraGameMode.ThirdPerson;
                    break;
                case TppCamera _:
                    view.ActiveCamera = view.FindCamera<TpfpCamera>(true);
                    SettingsManager.CameraGameMode = CameraGameMode.ThirdPersonFront;
                    break;
                case TpfpCamera _:
                    view.ActiveCamera = view.FindCamera<OrbitCamera>(true);
                    SettingsManager.CameraGameMode = CameraGameMode.OrbitCamera;
                    break;
                case OrbitCamera _:
                    view.ActiveCamera = view.FindCamera<FixedCamera>(true);
                    SettingsManager.CameraGameMode = CameraGameMode.FixedCamera;
                    break;
                default:
                    view.ActiveCamera = view.FindCamera<FppCamera>(true);
                    SettingsManager.CameraGameMode = CameraGameMode.FirstPerson;
                    break;
            }
        }

        private void OnChangeGameModeButtonClicked()
        {
            // The project is saved before the mode flips.
            GameManager.SaveProject(true, false);
            // Creative to survival restarts fire updates for each player and resets non-creative
            // options. Survival to creative puts out burning players and stops their fire updates.
            if (GameInfo.WorldSettings.IsCreative)
            {
                _subsystemPlayers.ComponentPlayers.ToList().ForEach(p => p.ComponentOnFire.StartUpdate());
                GameInfo.WorldSettings.ResetOptionsForNonCreativeMode();
                GameInfo.WorldSettings.WorldData.GameType = GameType.Survival;
            }
            else
            {
                foreach (var player in _subsystemPlayers.ComponentPlayers)
                {
                    player.StopBurning();
                    player.ComponentOnFire.StopUpdate();
                }
                GameInfo.WorldSettings.WorldData.GameType = GameType.Creative;
            }

            // The other in-game container widgets of each player are told to switch; this panel is
            // excluded.
            foreach (var componentPlayer in _subsystemPlayers.ComponentPlayers)
            foreach (var containerWindowWidget in componentPlayer.GameWidget.AllChildren.OfType<InGameCantainerWidget>()
                .Where(w => w != this))
            {
                containerWindowWidget.ChangeGameMode();
            }

            // Read after the flip, so GameManager gets the new mode before the inventory widget is
            // swapped.
            GameManager.IsCreativeMode = GameInfo.WorldSettings.IsCreative;
            Gui.ChangeFullInventoryWidget();
        }

        private void ChangeTimeOfDay()
        {
            GameInfo.WorldSettings.TimeOfDayMode = TimeOfDayMode.Changing;

            // Each delta is the forward distance, wrapped into [0,1), to one of the stops 0.25,
            // 0.5, 0.75 and 0 (Remainder(1,1)), and the smallest one wins. For example, at 0.3 the
            // deltas are morning 0.95, day 0.2, dusk 0.45 and midnight 0.7, so 0.2 is added to the
            // offset and the time jumps to 0.5.
            var deltaMorning = MathUtils.Remainder(0.25f - _subsystemTimeOfDay.TimeOfDay, 1.0f);
            var deltaDay = MathUtils.Remainder(0.50f - _subsystemTimeOfDay.TimeOfDay, 1.0f);
            var deltaDusk = MathUtils.Remainder(0.75f - _subsystemTimeOfDay.TimeOfDay, 1.0f);
            var deltaMidnight = MathUtils.Remainder(MathUtils.Remainder(1.00f, 1.0f) - _subsystemTimeOfDay.TimeOfDay, 1.0f);

            var delta = MathUtils.Min(deltaMorning, deltaDay, deltaDusk, deltaMidnight);
            if (deltaMorning == delta)
            {
                _subsystemTimeOfDay.TimeOfDayOffset += deltaMorning;
            }
            else if (deltaDay == delta)
            {
                _subsystemTimeOfDay.TimeOfDayOffset += deltaDay;
            }
            else if (deltaDusk == delta)
            {
                _subsystemTimeOfDay.TimeOfDayOffset += deltaDusk;
            }
            else if (deltaMidnight == delta)
            {
                _subsystemTimeOfDay.TimeOfDayOffset += deltaMidnight;
            }
        }

        private void OnCinemaModeButtonClicked(bool isCinemaMode)
        {
            // Entering forces the first-person camera and pad movement and hides the first-person
            // model; leaving only shows the model again.
            if (isCinemaMode)
            {
                SettingsManager.CameraGameMode = CameraGameMode.FirstPerson;
                SettingsManager.MoveControlMode = MoveControlMode.Pad;
                Player.View.UpdateActiveCamera(SettingsManager.CameraGameMode);
                Player.ComponentMiner.Entity.FindComponent<ComponentFirstPersonModel>().IsVisible = false;
            }
            else
            {
                Player.ComponentMiner.Entity.FindComponent<ComponentFirstPersonModel>().IsVisible = true;
            }

            // Other container widgets are switched too, excluding this panel.
            foreach (var containerWindowWidget in Player.GameWidget.AllChildren.OfType<InGameCantainerWidget>()
                .Where(w => w != this))
            {
                containerWindowWidget.ChangeCinemaMode(isCinemaMode);
            }

            IsCinemaMode = isCinemaMode;
        }

        public void ShowInformationAboutDebugPanel()
        {
            // Lists every button under this panel except the information button. Each entry must
            // be a BitmapButtonWidget whose Tag is a DebugButtonData, or the casts below throw.
            DialogsManager.ShowDialog(Player.GameWidget, new ListSelectionDialog(
                "Information about debug panel.", AllChildren.Where(w => w is ButtonWidget && w != _informationButton), 55f,
                item =>
                {
                    var button = (BitmapButtonWidget) item;
                    var data = (DebugButtonData) button.Tag;
                    // Each row is a bevelled strip, 45 high and full width, holding the button's
                    // normal image and its description in at most two lines.
                    CanvasWidget buttonWidget = new CanvasWidget
                    {
                        Size = new Vector2(float.PositiveInfinity, 45),
                        Margin = new Vector2(5, 5)
                    };
                    buttonWidget.Children.Add(new BevelledRectangleWidget
                    {
                        BevelColor = new Color(1, 195, 243),
                        CenterColor = new Color(67, 38, 123),
                        BevelSize = 2,
                    });
                    var stackPanelWidget = new StackPanelWidget()
                    {
                        Direction = LayoutDirection.Horizontal,
                        HorizontalAlignment = WidgetAlignment.Near,
                        VerticalAlignment = WidgetAlignment.Center,
                    };
                    buttonWidget.Children.Add(stackPanelWidget);
                    var rectangleWidget = new RectangleWidget
                    {
                        Size = button.Size,
                        Subtexture = button.NormalSubtexture,
                        OutlineColor = Color.Transparent,
                        FillColor = Color.White,
                        VerticalAlignment = WidgetAlignment.Center,
                        HorizontalAlignment = WidgetAlignment.Near,
                        Margin = new Vector2(5, 0),
                    };
                    stackPanelWidget.Children.Add(rectangleWidget);
                    var canvasWidget = new CanvasWidget
                    {
                        Margin = new Vector2(5, 0),
                        VerticalAlignment = WidgetAlignment.Center,
                        HorizontalAlignment = WidgetAlignment.Center,
                    };
                    stackPanelWidget.Children.Add(canvasWidget);
                    var label = new LabelWidget
                    {
                        Font = ContentManager.Get<BitmapFont>("Fonts/Pericles14"),
                        MinFitFont = ContentManager.Get<BitmapFont>("Fonts/Pericles12"),
                        FontScale = 1,
                        Color = Color.White,
                        DropShadow = true,
                        HorizontalAlignment = WidgetAlignment.Center,
                        VerticalAlignment = WidgetAlignment.Center,
                        Text = data.Information,
                        WordWrap = true,
                        MaxLines = 2,
                        FitFont = true
                    };
                    canvasWidget.Children.Add(label);
                    return buttonWidget;
                },
                button =>
                {
                    // Picking an entry runs the same callback that the button itself triggers
                    // through Update.
                    var button1 = (BitmapButtonWidget) button;
                    var data = (DebugButtonData) button1.Tag;
                    data.ActionClicked?.Invoke();
                }));
        }

        private void OnLogOutputButtonClicked()
        {
            _logOutputContainer.IsVisible = !_logOutputContainer.IsVisible;
        }

        public override void Dispose()
        {
            // Undoes the doubling done in Update while two game widgets remain and the indent has
            // moved off 65, so 130 goes back to 65.
            if (_subsystemViews.GamesWidget.Children.Count == 2 &&
                !MathUtils.Approximately(_advertisingController.IndentBanner, 65.0f))
            {
                _advertisingController.IndentBanner /= 2;
            }
        }

        #region Advanced

        /// <summary>
        /// Attached as a debug button's Tag, so the information dialog can show its text and run
        /// its action.
        /// </summary>
        private class DebugButtonData
        {
            public Action ActionClicked;
            public string Information;
        }

        #endregion
    }
}
