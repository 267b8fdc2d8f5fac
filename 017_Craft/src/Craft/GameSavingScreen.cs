/*
 * Runs a world save behind the progress screen. Enter takes optional actions to run before and
 * after the save, awaits them around GameManager.SaveProject, and sends the player to the main
 * menu with an error dialog if anything throws. Update advances a progress bar that does not track
 * how far the save really is.
 */
using Core;
using Craft;
using System;
using System.Threading.Tasks;
using WELDAZO.TCraft;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums;
using XCraft.Craft.Widgets;
using WELDAZO.CraftLib;

namespace Craft
{
    class GameSavingScreen : ProcesScreen
    {
        private static readonly IXCraftLogger _logger = LoggerFactory.GetLogger<GameSavingScreen>("Craft");

        public static string ScreenName => "GameSaving";

        /// <summary>
        /// Progress shown by the bar, from 0 to 1. It is reset in Enter.
        /// </summary>
        private float _savingProgress;

        private Func<Task> _actionBefore;
        private Func<Task> _actionAfter;

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Update()
        {
            base.Update();
            // Grows 0.02 per frame, so the bar fills after 50 frames whatever the save is doing.
            _savingProgress = MathUtils.Clamp(_savingProgress += 0.02f, 0f, 1f);
            ProgressValue = _savingProgress;
        }

        /// <summary>
        /// Because this is async void, callers cannot await the save, and only the catch below
        /// reports its failures.
        /// </summary>
        public override async void Enter(object[] parameters)
        {
            // Set to false once the missing-parameter dialog has been shown, so a later exception
            // does not add a second dialog.
            var needShowErrorDialog = true;
            try
            {
                base.Enter(parameters);
                CancelButtonActive= false;

                // Expects parameters[0] and [1] as Func<Task>, and either may be null. An element
                // of another type throws InvalidCastException, which the catch handles.
                if (parameters.Length > 1)
                {
                    _actionBefore = (Func<Task>)parameters[0];
                    _actionAfter = (Func<Task>)parameters[1];
                }
                else
                {
                    // With fewer than two parameters the screen reports a failure and goes to the
                    // main menu, then still runs the save below with no actions around it.
                    SendAnalitics();
                    _logger.LogError("Saving world error. Reason: Parameters array lentght != 2. PreviousScreen " + ScreensManager.PreviousScreen.Name, ScreensManager.PreviousScreen.Name);
                    _actionBefore = null;
                    _actionAfter = null; 
                    ScreensManager.SwitchToMainMenu();
                    DialogsManager.ShowDialog(null, new MessageDialog("Error saving world", null));
                    needShowErrorDialog = false;
                }

                ProgressText = LocalizationController.Instance().GetDescriptionUI(UIElement.LoadingSave);
                _savingProgress = 0;
                if (_actionBefore != null)
                {
                    await _actionBefore();
                }
                await GameManager.SaveProject(false, true);
                if (_actionAfter != null)
                {
                     await _actionAfter();
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Saving world error. PreviousScreen " + ScreensManager.PreviousScreen.Name);
                SendAnalitics();
                ScreensManager.SwitchToMainMenu();
                if (needShowErrorDialog)
                {
                    DialogsManager.ShowDialog(null, new MessageDialog("Error saving world", ExceptionManager.MakeFullErrorMessage(ex)));
                }
            }
        }

        public override void Leave()
        {
            base.Leave();

            _actionBefore = null;
            _actionAfter = null;
        }

        void SendAnalitics()
        {
            // Null when no project is loaded, and then no analytics event is sent.
            var worldData = GameManager.Project?.SSGameInfo.WorldSettings.WorldData;
            {
                if (worldData != null)
                    FirebaseAnalyticsManager.Instance.GetEvent<WorldExitEvent>().SendEvent(worldData, SettingsManager.LevelDifficulty, OperationResultEnum.Fail);
            }
        }
    }
}
