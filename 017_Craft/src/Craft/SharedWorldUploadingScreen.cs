/*
 * Shows progress while SharedWorldController uploads a world, then returns to the screen that
 * opened it. Enter expects the WorldInfo at parameters[0] and the return screen at parameters[1],
 * starts the upload, and routes each progress report into UpdateProgress. Completion, failure and
 * cancellation all end in SwithScreenAndSendAnalytics, which sends an upload event with the result
 * and switches back. UI work that follows the upload is pushed through Dispatcher.Dispatch.
 */
using Core;
using System;
using System.Threading;
using System.Threading.Tasks;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums;
using XCraft.Craft.Controllers.SharedWorld;

namespace Craft
{
    internal class SharedWorldUploadingScreen : SharedWorldProcesScreen
    {
        private const string SendingText = "Sending ";
        private const string ConvertingText = "Converting files...";
        private static readonly IXCraftLogger _logger;

        static SharedWorldUploadingScreen()
        {
            _logger = LoggerFactory.GetLogger<SharedWorldUploadingScreen>("Craft");
        }


        public static string ScreenName => "SharedWorldUploading";

        private WorldInfo _worldInfo;
        private Screen _startedScreen;

        public override string GetScreenName() => ScreenName;

        /// <summary>
        /// Because this is async void, no caller can await it or catch its errors, so every failure
        /// must be handled here.
        /// </summary>
        public override async void Enter(object[] parameters)
        {
            base.Enter(parameters);

            _worldInfo = (WorldInfo)parameters[0];
            _startedScreen = (Screen)parameters[1];

            ProgressVisibility = true;
            // Cancel stays disabled until the first Sending report arrives.
            CancelButtonActive = false;
            ProgressText = ConvertingText;

            try
            {
                // ConfigureAwait(false) lets the code after the await run away from the original
                // context, which is why the error path dispatches its UI work.
                await SharedWorldController.Instance.UploadWorldAsync(
                    _worldInfo,
                    CancellationTokenSource.Token,
                    new Progress<(int, int, ShareWorldStateXcraft)>(UpdateProgress)
                ).ConfigureAwait(false);
            }
            catch (OperationCanceledException) { }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Uploading world error.");
                Dispatcher.Dispatch(() =>
                {
                    SwithScreenAndSendAnalytics(OperationResultEnum.Fail);
                    TopMessageWidget.Show(null, null, 2, 0);
                });
            }

        }

        private void SwithScreenAndSendAnalytics(OperationResultEnum operationResultEnum)
        {
            FirebaseAnalyticsManager.Instance.GetEvent<XCraft.Craft.Analytics.FirebaseAnalytics.Events.WorldUploadEvent>()
                .SendEvent(_worldInfo.WorldSettings.WorldData.WorldName, _worldInfo.WorldSettings.WorldData.WorldType, operationResultEnum);

            ScreensManager.SwitchScreen(_startedScreen, _worldInfo);
        }

        protected override void CancelProcess(OperationResultEnum operationResultEnum)
        {
            CancelButtonActive = false;
            // The recorded result is always Cancel, whatever argument was passed in.
            CancellationTokenSource.Cancel();
            SwithScreenAndSendAnalytics(OperationResultEnum.Cancel);
        }

        protected override void UpdateProgress((int index, int count, ShareWorldStateXcraft state) progressData)
        {
            var index = progressData.index;
            var count = progressData.count;
            var state = progressData.state;

            switch (state)
            {
                case ShareWorldStateXcraft.Sending:
                    CancelButtonActive = true;
                    // Index 3 and count 12 show "Sending 3/12 files" and a bar of 0.25; a count of
                    // 0 gives a non-finite float instead of an exception.
                    ProgressText = LocalizationController.Instance().StringBuilder(SendingText + index + "/" + count + " files");
                    ProgressValue = (index / (float)count);
                    break;
                // Downloading and Extracting reports change nothing on this screen.
                case ShareWorldStateXcraft.Downloading:
                    break;
                case ShareWorldStateXcraft.Extracting:
                    break;
                case ShareWorldStateXcraft.Completed:
                    OnProcessCompleted();
                    break;
                case ShareWorldStateXcraft.Fail:
                    OnProcessFailed();
                    break;
            }
        }

        protected override void OnProcessCompleted() => Dispatcher.Dispatch(() =>
        {
            ProgressValue = 1;
            SwithScreenAndSendAnalytics(OperationResultEnum.Complete);
            TopMessageWidget.Show(null, LocalizationController.Instance().GetDescriptionUI(global::WELDAZO.TCraft.UIElement.VerifySuccess), 3, 0);
        });

        protected override void OnProcessFailed() => Dispatcher.Dispatch(() =>
        {
            SwithScreenAndSendAnalytics(OperationResultEnum.Fail);
            TopMessageWidget.Show(null, null, 2, 0);
        });
    }
}
