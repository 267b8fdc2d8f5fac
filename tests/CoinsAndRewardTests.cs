using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Core;
using Craft;
using GameServer;
using Newtonsoft.Json.Linq;
using TM.BalancerApi.Domain.Models.EditModels;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.Coins;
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
                Start(150, onFrame);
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

        static void Start(int frames, Action onFrame)
        {
            NewStart();
            Window.Frame += onFrame;
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", frames.ToString() }));
            }
            finally
            {
                Window.Frame -= onFrame;
            }
        }

        /// <summary>
        /// First starts (no settings stored), each as the loading screen makes it: the register's answer and the
        /// coins' answer come on worker threads while the frame's thread writes settings, and the player's keys the
        /// register brings are kept.
        /// </summary>
        [Fact]
        public void FirstStartsKeepThePlayersKeysWhileTheCoinsAnswerComes()
        {
            const string settings = "data:/Settings.xml";
            string url = XSettings.ServerUrl, stored = Storage.FileExists(settings) ? Storage.ReadAllText(settings) : "<Settings />";
            using var server = new LoopbackGameServer();
            XSettings.ServerUrl = server.Url;
            try
            {
                for (int i = 0; i < 500; i++)
                {
                    Storage.DeleteFile(settings);
                    SettingsManager.Initialize();
                    SubsystemRemoteServer.Initialize();
                    CoinsController.SendCoinsAmountRequest();
                    // The frame's thread writes a setting meanwhile, as a slider moved on the settings screen does.
                    PlayTests.RunDispatched(() =>
                    {
                        SettingsManager.Brightness = 1f - SettingsManager.Brightness;
                        return SettingsManager.PlayerRegistered && SettingsManager.PlayerPrivateKey != string.Empty;
                    });
                }
            }
            finally
            {
                XSettings.ServerUrl = url;
                Storage.WriteAllText(settings, stored);
                SettingsManager.Initialize();
            }
        }

        /// <summary>
        /// The player registered with a server since restarted (it forgot its players): the start logs in with
        /// the player's key, and the server takes them as a new player, with a reward ready.
        /// </summary>
        [Fact]
        public void AStartAgainstAServerThatForgotThePlayerLogsInAsThatPlayer()
        {
            string url = XSettings.ServerUrl;
            using var server = new LoopbackGameServer();
            XSettings.ServerUrl = server.Url;
            SettingsManager.PlayerRegistered = true;
            SettingsManager.PlayerPublicKey = Guid.NewGuid().ToString("N");
            bool shown = false;
            try
            {
                Start(150, () => shown |= DialogsManager.Dialogs.Any(d => d is DailyRewardDialog));

                Assert.Equal(SettingsManager.PlayerPublicKey, (string)JObject.Parse(server.Received.Single(r => r.Path == "api/account/login").Body)["Login"]);
                Assert.DoesNotContain(server.Received, r => r.Status == 401);
                Assert.True(shown);
            }
            finally
            {
                DialogsManager.HideAllDialogs();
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
