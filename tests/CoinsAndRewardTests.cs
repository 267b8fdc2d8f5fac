using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Core;
using Craft;
using GameServer;
using TM.BalancerApi.Domain.Models.EditModels;
using XCraft.Craft.Controllers;
using XCraft.Craft.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The player's coins and the daily reward, from the start against the server stand-in.
    /// </summary>
    [Collection("AndroidHost")]
    public class CoinsAndRewardTests
    {
        /// <summary>
        /// As a new process starts: no dialog, and no reward timer until the server tells of a reward.
        /// </summary>
        static void NewStart()
        {
            DialogsManager.HideAllDialogs();
            DailyRewardTimerManager.Initialize();
            DailyRewardTimerManager.Instance.Enable = false;
        }

        [Fact]
        public void ScriptClaimsTheRewardsCoinsTheServerHoldsAndTheNextStartHasNoneReady()
        {
            string url = XSettings.ServerUrl;
            using var server = new LoopbackGameServer { DailyRewardCoins = 35 };
            XSettings.ServerUrl = server.Url;
            // A first start: the player registers, and the server has a reward ready for them.
            SettingsManager.PlayerRegistered = false;
            SettingsManager.CoinsCount = 0;
            bool shown = false;
            Action onFrame = () => shown |= DialogsManager.Dialogs.Any(d => d is DailyRewardDialog);
            try
            {
                NewStart();
                PlayTests.Run("daily-reward.txt", 150, onFrame);
                Assert.True(shown);
                Assert.True(SpinWait.SpinUntil(() => SettingsManager.CoinsCount == 35, 5000));
                ScreensManager.Update();
                Assert.Equal("35", ScreensManager.CurrentScreen.TopBar.CoinsCountButton.Text);

                shown = false;
                NewStart();
                Window.Frame += onFrame;
                try
                {
                    Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", "150" }));
                }
                finally
                {
                    Window.Frame -= onFrame;
                }
                // The next start logs in and asks for the reward, which is not ready.
                int login = server.Received.FindIndex(r => r.Path == "api/account/login");
                Assert.Contains(server.Received.Skip(login), r => r.Method == "GET" && r.Path == "api/coins/daily-reward");
                Assert.False(shown);
                Assert.Equal("35", ScreensManager.CurrentScreen.TopBar.CoinsCountButton.Text);
                Assert.DoesNotContain(server.Received, r => r.Status == 401);
            }
            finally
            {
                XSettings.ServerUrl = url;
            }
        }

        static int DailyRewardRequests(LoopbackGameServer server)
        {
            lock (server.Received)
                return server.Received.Count(r => r.Path == "api/coins/daily-reward");
        }

        [Fact]
        public void AMainMenuMadeAfterTheLoginAnsweredAsksForTheDailyReward()
        {
            string url = XSettings.ServerUrl;
            using var server = new LoopbackGameServer();
            XSettings.ServerUrl = server.Url;
            try
            {
                NetworkTests.Register("main-menu-after-login");
                // The main menus made by the tests before (still listening) have asked by now.
                Thread.Sleep(500);
                int asked = DailyRewardRequests(server);
                ScreensManager.Initialize();
                MainMenuTests.ShowMainMenu();

                Assert.True(SpinWait.SpinUntil(() => DailyRewardRequests(server) > asked, 5000));
            }
            finally
            {
                DialogsManager.HideAllDialogs();
                XSettings.ServerUrl = url;
            }
        }
    }

    [Collection("RestApiClient")]
    public class CoinsAndRewardServerTests
    {
        [Fact]
        public void ACallWithTheTokenSentWhileTheLoginIsOnItsWayCarriesTheTokenItGives()
        {
            using var server = new LoopbackGameServer();
            XSettings.ServerUrl = server.Url;
            RestApiClient.Instance.Register(new LoginEditModel { Login = "coins-after-login", Password = "secret" }, (statusCode, response) => { }, statusCode => { });
            var coins = new TaskCompletionSource<long>();
            RestApiClient.Instance.RequestCoins((statusCode, response) => coins.SetResult(statusCode), statusCode => coins.SetResult(statusCode));

            Assert.True(coins.Task.Wait(TimeSpan.FromSeconds(10)), "no answer");
            Assert.Equal(200, coins.Task.Result);
        }
    }
}
