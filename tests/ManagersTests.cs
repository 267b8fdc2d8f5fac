using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Core;
using Craft;
using GameServer;
using Java.Interop;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.Advertising;
using XCraft.Craft.Controllers.Coins;
using XCraft.Craft.Controllers.SkinsManager;
using XCraft.Craft.Helpers;
using Xunit;
using GalvonoAds = Com.Galvono.Ads.Galvono;

namespace Tests
{
	/// <summary>
	/// 017's managers: settings, localization, ads, skins, billing and the daily reward timer.
	/// </summary>
	[Collection("AndroidHost")]
	public class ManagersTests
	{
		[Fact]
		public void SettingsAreSavedThroughStorageAndLoadedBack()
		{
			SettingsManager.CameraGameMode = CameraGameMode.ThirdPerson;
			SettingsManager.LevelDifficulty = LevelDifficulty.Hard;
			SettingsManager.MusicVolume = 0.25f;
			SettingsManager.NickName = "Tester";

			SettingsManager.Initialize();

			Assert.Equal(CameraGameMode.ThirdPerson, SettingsManager.CameraGameMode);
			Assert.Equal(LevelDifficulty.Hard, SettingsManager.LevelDifficulty);
			Assert.Equal(0.25f, SettingsManager.MusicVolume);
			Assert.Equal("Tester", SettingsManager.NickName);
		}

		[Fact]
		public void UnreadableSettingsFileLeavesDefaults()
		{
			SettingsManager.ChatTogglePassword = "secret";
			Storage.WriteAllText("data:/Settings.xml", "<Settings><Setting Name=");

			SettingsManager.Initialize();

			Assert.Equal(string.Empty, SettingsManager.ChatTogglePassword);
		}

		[Fact]
		public void SettingChangeEventsAreRaisedOnlyOnChange()
		{
			var modes = new List<MoveControlMode>();
			Action<MoveControlMode> handler = modes.Add;
			SettingsManager.MoveControlModeChanged += handler;
			try
			{
				SettingsManager.MoveControlMode = MoveControlMode.Buttons;
				SettingsManager.MoveControlMode = MoveControlMode.Buttons;
				SettingsManager.MoveControlMode = MoveControlMode.Pad;
			}
			finally
			{
				SettingsManager.MoveControlModeChanged -= handler;
			}

			Assert.Equal(new[] { MoveControlMode.Buttons, MoveControlMode.Pad }, modes);
		}

		[Fact]
		public void UiTextsComeFromTheLanguageContent()
		{
			var localization = LocalizationController.Instance();

			Assert.Equal("Confirm", localization.GetDescriptionUI(UIElement.ConfirmButton));
			Assert.Equal("Not localized", localization.GetDescriptionUI(UIElement.DisableAds));
			Assert.Equal("Air", localization.GetDescriptionItem(ItemId.Air, 0));
		}

		[Fact]
		public void HiddenTipsAreNeverPicked()
		{
			var tips = Enumerable.Range(0, 20).Select(i => LocalizationController.Instance().GetRandomTip()).Distinct();

			Assert.Equal(new[] { "Change the camera view in the game settings." }, tips);
		}

		[Fact]
		public void GalvonoAdRequestReachesTheBindingAndNeverFills()
		{
			const string cls = "com/galvono/ads/Galvono";
			var autoCached = new List<int>();
			var asked = new List<int>();
			JavaVM.Register(cls, "setAutoCache.(IZ)V", (self, args) => { autoCached.Add(args[0].I); return null; });
			JavaVM.Register(cls, "isLoaded.(I)Z", (self, args) => { asked.Add(args[0].I); return null; });
			var wrapper = new GalvonoWrapper();

			wrapper.Initialize();
			wrapper.ShowInterstitial();

			Assert.Equal(new[] { GalvonoAds.Banner, GalvonoAds.Interstitial, GalvonoAds.RewardedVideo }, autoCached);
			Assert.Equal(new[] { GalvonoAds.Interstitial }, asked);
			Assert.False(wrapper.IsRewardedVideoReady);
			Assert.False(wrapper.BannerIsLoaded());
		}

		[Fact]
		public void TimedInterstitialWaitsForItsIntervalAndUnfilledBannerNeverAppears()
		{
			var asked = new List<int>();
			JavaVM.Register("com/galvono/ads/Galvono", "isLoaded.(I)Z", (self, args) => { asked.Add(args[0].I); return null; });
			// A new controller, as at a start (one made by an earlier test may be past its interval).
			typeof(AdvertisingController).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			var ads = AdvertisingController.Instance;

			ads.ShowInterstitialTimeCheck();
			Assert.Empty(asked);
			ads.ShowInterstitial();

			Assert.Equal(new[] { GalvonoAds.Interstitial }, asked);
			Assert.False(ads.IsBannerAppeared);
		}

		[Fact]
		public void SkinsAreShippedPerPlayerClassAndPricedOnesStayLockedUntilBought()
		{
			if (Storage.FileExists("data:/BoughtSkins.json"))
				Storage.DeleteFile("data:/BoughtSkins.json");
			SkinsManager.Instance.Initialize();
			var boughtSkins = SkinsManager.Instance.BoughtSkinsManager;

			Assert.Equal("MaleExplorer", SkinsManager.Instance.GetSkinName(PlayerClass.Male, 1));
			Assert.Equal("FemaleDefault", SkinsManager.Instance.GetSkinName(PlayerClass.Female, 42));
			Assert.False(boughtSkins.IsSkinBought(PlayerClass.Female, 7));
			boughtSkins.SaveToBoughtSkins(new ShopSkin { Gender = (int)PlayerClass.Female, SkinIndex = 7, Price = 100 });
			Assert.True(boughtSkins.IsSkinBought(PlayerClass.Female, 7));
			Assert.False(boughtSkins.IsSkinBought(PlayerClass.Male, 7));
		}

		[Fact]
		public void DailyRewardCountsDownFromTheServersTimeAndPausesInGame()
		{
			DailyRewardTimerManager.Initialize();
			var timer = DailyRewardTimerManager.Instance;
			timer.OnRequestDailyReward(new DailyRewardViewModel { TimeLeft = TimeSpan.FromHours(2), CanClaim = false });

			TimeSpan before = timer.TimeLeft;
			timer.InGame = true;
			try
			{
				timer.Update();
				Assert.Equal(before, timer.TimeLeft);
			}
			finally
			{
				timer.InGame = false;
			}
			timer.Update();

			Assert.Equal("01:59:59", timer.DailyRewardTime);
			Assert.InRange(timer.TimeLeft, TimeSpan.FromHours(2) - TimeSpan.FromSeconds(5), TimeSpan.FromHours(2));
		}

		[Fact]
		public void ClaimableDailyRewardShowsOneDialogOverTheCurrentScreen()
		{
			if (ScreensManager.CurrentScreen == null)
				ScreensManager.Initialize();
			DailyRewardTimerManager.Initialize();
			var timer = DailyRewardTimerManager.Instance;
			var reward = new DailyRewardViewModel { TimeLeft = TimeSpan.FromHours(1), CanClaim = true };
			try
			{
				timer.OnRequestDailyReward(reward);
				timer.Update();
				timer.OnRequestDailyReward(reward);
				timer.Update();

				Assert.Single(DialogsManager.Dialogs.OfType<DailyRewardDialog>(), d => d.ParentWidget == ScreensManager.CurrentScreen);
			}
			finally
			{
				DialogsManager.HideAllDialogs();
				timer.Enable = false;
			}
		}

		[Fact]
		public async Task BillingAnswersUnpaidSoBoughtCoinsNeverArrive()
		{
			BillingManager.InitBillingManager();
			int coins = SettingsManager.CoinsCount;

			await BillingManager.Instance.BuyCoins(500);
			var products = await BillingManager.Instance.GetProductInfoAsync(new[] { "coins_500" });

			Assert.Empty(products);
			Assert.Equal(coins, SettingsManager.CoinsCount);
		}
	}

	/// <summary>
	/// Coins through the game's REST backend (the loopback stand-in).
	/// </summary>
	[Collection("RestApiClient")]
	public class ManagersServerTests
	{
		[Fact]
		public void CoinsAddedWhileTheServerIsDownArriveOnRestore()
		{
			const string transactions = "data:/Transactions/transactions.json";
			if (Storage.FileExists(transactions))
				Storage.DeleteFile(transactions);
			SettingsManager.CoinsCount = 0;
			using (var stopped = new LoopbackGameServer())
				XSettings.ServerUrl = stopped.Url;

			CoinsController.SendRequestToAddCoins(25);
			Assert.True(SpinWait.SpinUntil(() => Storage.FileExists(transactions) && Storage.ReadAllText(transactions).Contains("\"Amount\":25"), 10000));

			using var server = new LoopbackGameServer();
			XSettings.ServerUrl = server.Url;
			NetworkTests.Register("player-coins");
			var coins = new TaskCompletionSource<int>();
			Action<int> changed = count => coins.TrySetResult(count);
			SettingsManager.CoinsCountChanged += changed;
			try
			{
				CoinsController.RestoreCoinsTransactions();
				// The coins are handed to the frame's thread.
				PlayTests.RunDispatched(() => coins.Task.IsCompleted);
				Assert.Equal(25, coins.Task.Result);
			}
			finally
			{
				SettingsManager.CoinsCountChanged -= changed;
			}
		}
	}
}
