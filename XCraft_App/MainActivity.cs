using Android.App;
using Android.Content.PM;
using Android.OS;
using Craft;
using XCraft.Craft.Helpers;

namespace XCraft_App
{
    /// <summary>
    /// The launcher: the engine's activity sets up the window and the frame loop.
    /// </summary>
    [Activity(Label = "XCraft", MainLauncher = true, ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class MainActivity : Core.EngineActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SettingsManager.Initialize();
            BillingManager.InitBillingManager();
            DailyRewardTimerManager.Initialize();
            ScreensManager.Initialize();
            Core.Window.Frame += OnFrame;
        }

        protected override void OnDestroy()
        {
            Core.Window.Frame -= OnFrame;
            base.OnDestroy();
        }

        private void OnFrame()
        {
            BillingManager.Instance.Update();
            DailyRewardTimerManager.Instance.Update();
            ScreensManager.Update();
            ScreensManager.Draw();
            // With integration tests on, the game's fixtures run once the main menu is shown.
            if (Core.XSettings.IntegrationTestsEnable && !_integrationTestsStarted && ScreensManager.CurrentScreen is MainMenuScreen)
            {
                _integrationTestsStarted = true;
                XCraft.Test.Integration.IntegrationTestsLauncher.Start();
            }
        }

        private bool _integrationTestsStarted;
    }
}
