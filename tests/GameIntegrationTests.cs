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
        public void StartWithIntegrationTestsRunsTheFixturesAndTheBenchmarkAndWritesTheJsonReport()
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
            Assert.Equal(5, (int)totals["Total"]);
            Assert.Equal(5, (int)totals["Passed"]);
            Assert.Equal(0, (int)totals["Failed"]);
            Assert.NotNull(totals["Fixtures"][nameof(MainScreenTestFixture)]);
            Assert.Equal(2, (int)totals["Fixtures"][nameof(GameOptionsCreativeScreenFixture)]["Passed"]);

            // The benchmark played the bundled world, reported its frame rates, and deleted the world after.
            JToken benchmark = totals["Fixtures"]["FramesBenchmarkSpinAndFlyForwardTestFixture"]["DetailInformation"]["SpinAndFlyForward"][0];
            JObject fps = JObject.Parse((string)benchmark["ActionResult"]);
            Assert.All(new[] { "Min fps", "Average fps", "Max fps" }, key => Assert.Equal(JTokenType.Float, fps[key].Type));
            Assert.InRange((double)fps["Min fps"], 1.0, (double)fps["Average fps"]);
            Assert.InRange((double)fps["Max fps"], (double)fps["Average fps"], 1000.0);
            Assert.NotEmpty(fps["Samples"]);
            Assert.False(Storage.DirectoryExists("data:/worlds/JungleWoodTestFps"));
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
