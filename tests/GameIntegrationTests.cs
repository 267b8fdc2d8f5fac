using System.IO;
using Android.App;
using Core;
using Craft;
using Newtonsoft.Json.Linq;
using XCraft.Craft.Helpers;
using XCraft.Test.Integration;
using XCraft.Test.Integration.Cases.Tests.GuiTest;
using XCraft.Test.Integration.Framework.Exceptions;
using XCraft.Test.Integration.Framework.Transfers.Base;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game's integration fixtures, run by the start; they share the host's screens.
    /// </summary>
    [Collection("AndroidHost")]
    public class GameIntegrationTests
    {
        [Fact]
        public void StartWithIntegrationTestsRunsTheGuiFixturesAndWritesTheJsonReport()
        {
            string report = Path.Combine(Storage.GetExternalPrivateDirectory(), "test-result-int.json");
            File.Delete(report);
            XSettings.IntegrationTestsEnable = true;
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", "3000" }));
            }
            finally
            {
                XSettings.IntegrationTestsEnable = false;
            }

            Assert.True(IntegrationTestsLauncher.Running.IsCompletedSuccessfully);
            JToken totals = JObject.Parse(File.ReadAllText(report))["ProgramStatistics"];
            Assert.Equal(2, (int)totals["Total"]);
            Assert.Equal(2, (int)totals["Passed"]);
            Assert.Equal(0, (int)totals["Failed"]);
            Assert.NotNull(totals["Fixtures"][nameof(MainScreenTestFixture)]);
        }

        [Fact]
        public void ClickOfAScreenTransferWhileAnotherScreenIsShownRaisesAnotherScreenException()
        {
            DatabaseManager.Initialize();
            ScreensManager.Initialize();
            BillingManager.InitBillingManager();
            DailyRewardTimerManager.Initialize();
            ScreensManager.SwitchScreen(MiniGamesScreen.ScreenName);
            var manager = new ScreenTransferManager(new MainScreenTestFixture());
            manager.ForceChangeScreen(MainMenuScreen.ScreenName);

            Assert.Throws<AnotherScreenException>(() => manager.ButtonClick("MainMenuScreen.MiniGamesModeButton"));
        }
    }
}
