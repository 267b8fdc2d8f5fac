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
            // The launch's extras (am start --ez/--es NAME VALUE) set the switches of XSettings.
            Core.XSettings.TestModeEnable = Intent.GetBooleanExtra("TestModeEnable", Core.XSettings.TestModeEnable);
            Core.XSettings.IntegrationTestsEnable = Intent.GetBooleanExtra("IntegrationTestsEnable", Core.XSettings.IntegrationTestsEnable);
            Core.XSettings.CreatureSpawnEnable = Intent.GetBooleanExtra("CreatureSpawnEnable", Core.XSettings.CreatureSpawnEnable);
            Core.XSettings.EvolutionEnable = Intent.GetBooleanExtra("EvolutionEnable", Core.XSettings.EvolutionEnable);
            Core.XSettings.ServerUrl = Intent.GetStringExtra("ServerUrl") ?? Core.XSettings.ServerUrl;
            Core.XSettings.MultiplayerServer = Intent.GetStringExtra("MultiplayerServer") ?? Core.XSettings.MultiplayerServer;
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
