/*
 * Loads and shows AdMob banner, interstitial and rewarded video ads for the game window and
 * reports their impressions and clicks to Firebase Analytics. Initialize must run first: it stores
 * the window's view, whose Context every ad object is built from, initializes the SDK and starts
 * all three loads. Each ad type has a private listener that holds a back-reference to the wrapper.
 * The interstitial and rewarded listeners raise the wrapper's close events and then start the next
 * load. Every listener waits TimeToRefreshMs after a failed load and tries again, and the banner
 * is attached to the activity's content view on its first successful load.
 */
using System;
using System.Threading.Tasks;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Advertisement;
using Android.Gms.Ads;
using Android.Gms.Ads.Reward;
using XCraft.Craft.Controllers.Advertising.Contracts;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Exception = System.Exception;
using Object = Java.Lang.Object;

namespace XCraft.Craft.Controllers.Advertising
{
	public class AdMobWrapper : IAdvertisingWrapper
	{
		public event Action BannerDidLoad;
		public event Action InterstitialClosed;
		public event Action<bool> RewardedVideoClosed;

		public void Initialize()
		{
			_uIViewController = Core.Window.View;

			MobileAds.Initialize(_uIViewController.Context);

			InitBanner_AdMob();
			InitInterstitial_AdMob();
			InitRewarded_AdMob();
		}

		public void ShowInterstitial()
		{
			// Does nothing when Initialize has not run or when no interstitial has finished
			// loading.
			if (_adInterstitial == null || !_adInterstitial.IsLoaded)
			{
				return;
			}

			_adInterstitial.Show();
		}

		public void ShowRewardedVideo()
		{
			if (IsRewardedVideoReady)
			{
				_adRewarded.Show();
			}
		}

		public bool IsRewardedVideoReady
		{
			get { return _adRewarded != null && _adRewarded.IsLoaded; }
		}

		public void StartTestActivity()
		{
		}

		private void InitBanner_AdMob()
		{
			// The banner view is created once and reused; repeated calls, such as the retry after
			// a failed load, only request a new ad.
			if (_adBannerView == null)
			{
				_adBannerView = new AdView(_uIViewController.Context)
				{
					AdUnitId = BannerId, 
					AdSize = AdSize.SmartBanner, 
					AdListener = new BannerListener(this)
				};
			}
			_adBannerView.LoadAd(new AdRequest.Builder().Build());
		}

		public bool BannerIsLoaded()
		{
			return false;
		}

		public void BannerShow()
		{
		}

		private void InitInterstitial_AdMob()
		{
			// Unlike the banner and rewarded ad, the interstitial object is disposed and rebuilt
			// on every reload, which happens after each close and each failed load.
			_adInterstitial?.Dispose();

			_adInterstitial = new InterstitialAd(_uIViewController.Context)
			{
				AdUnitId = InterstitialId, 
				AdListener = new InterstitialListener(this)
			};
			_adInterstitial.LoadAd(new AdRequest.Builder().Build());
		}

		private void InitRewarded_AdMob()
		{
			// The rewarded ad is an SDK instance fetched once, with its listener set once; later
			// calls only request another ad for RewardedId.
			if (_adRewarded == null)
			{
				_adRewarded = MobileAds.GetRewardedVideoAdInstance(_uIViewController.Context);
				_adRewarded.RewardedVideoAdListener = new RewardedListener(this);
			}
            
			_adRewarded.LoadAd(RewardedId, new AdRequest.Builder().Build());
		}

		private class InterstitialListener: AdListener
		{
			public InterstitialListener(AdMobWrapper advertisingWrapper)
			{
				_advertisingWrapper = advertisingWrapper;
			}
            
			public override void OnAdClosed()
			{
				// Subscribers hear of the close first; the next interstitial is then requested on
				// a fresh object.
				_advertisingWrapper.InterstitialClosed?.Invoke();
				_advertisingWrapper.InitInterstitial_AdMob();
			}
            
			public override async void OnAdFailedToLoad(int p0)
			{
				// Being async void, the retry runs after a 5000 ms pause without blocking the
				// callback, and the cycle repeats for as long as loads keep failing.
				await Task.Delay(TimeToRefreshMs);
				_advertisingWrapper.InitInterstitial_AdMob();
			}
            
			public override void OnAdOpened()
			{
				FirebaseAnalyticsManager.Instance.GetEvent<InterstitialImpressionEvent>().SendEvent();
			}
			
			public override void OnAdLeftApplication()
			{
				FirebaseAnalyticsManager.Instance.GetEvent<InterstitialClickEvent>().SendEvent();
			}

			private readonly AdMobWrapper _advertisingWrapper;
		}
        
		private class RewardedListener: AdListener, IRewardedVideoAdListener
		{
			public RewardedListener(AdMobWrapper advertisingWrapper) 
			{
				_advertisingWrapper = advertisingWrapper;
			}

			public void OnRewarded(IRewardItem reward)
			{
				_earned = true;
			}

			/// <summary>
			/// Reports whether OnRewarded fired since the last OnRewardedVideoStarted, then
			/// requests the next video.
			/// </summary>
			public void OnRewardedVideoAdClosed()
			{
				_advertisingWrapper.RewardedVideoClosed?.Invoke(_earned);
				_advertisingWrapper.InitRewarded_AdMob();
			}

			public async void OnRewardedVideoAdFailedToLoad(int errorCode)
			{
				await Task.Delay(TimeToRefreshMs);
				_advertisingWrapper.InitRewarded_AdMob();
			}

			public void OnRewardedVideoAdLeftApplication()
			{
				FirebaseAnalyticsManager.Instance.GetEvent<RewardedClickEvent>().SendEvent();
			}

			public void OnRewardedVideoAdLoaded()
			{
			}

			public void OnRewardedVideoAdOpened()
			{
				FirebaseAnalyticsManager.Instance.GetEvent<RewardedImpressionEvent>().SendEvent();
			}

			public void OnRewardedVideoCompleted()
			{
			}

			public void OnRewardedVideoStarted()
			{
				_earned = false;
			}

			private readonly AdMobWrapper _advertisingWrapper;
			private bool _earned;
		}

		private class BannerListener : AdListener
		{
			public BannerListener(AdMobWrapper advertisingWrapper)
			{
				_advertisingWrapper = advertisingWrapper;
			}

			public override void OnAdLoaded()
			{
				// The flag makes sure the view is added to the content layout only once, because
				// later loads reuse the same AdView, which by then already has a parent.
				if (!_advertisingWrapper._adOnWindow)
				{
					var content = Core.Window.Activity?.Window?.DecorView?.FindViewById<FrameLayout>(global::Android.Resource.Id.Content);
					// If the content view can't be found, the method returns before the flag, the
					// impression event and BannerDidLoad, so the next successful load tries to
					// attach again.
					if (content == null) return;
					var layoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					content.AddView(_advertisingWrapper._adBannerView, layoutParams);
					_advertisingWrapper._adOnWindow = true;
				}

				FirebaseAnalyticsManager.Instance.GetEvent<BannerImpressionEvent>().SendEvent();
				_advertisingWrapper.BannerDidLoad?.Invoke();
			}

			public override async void OnAdFailedToLoad(int p0)
			{
				await Task.Delay(TimeToRefreshMs);
				_advertisingWrapper.InitBanner_AdMob();
			}

			public override void OnAdOpened()
			{
				FirebaseAnalyticsManager.Instance.GetEvent<BannerClickEvent>().SendEvent();
			}

			private readonly AdMobWrapper _advertisingWrapper;
		}

		private View _uIViewController;
		private AdView _adBannerView;
		private InterstitialAd _adInterstitial;
		private IRewardedVideoAd _adRewarded;
		private bool _adOnWindow;
		
		private const string BannerId = "YOUR_ADMOB_BANNER_UNIT_ID";
		private const string InterstitialId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
		private const string RewardedId = "YOUR_ADMOB_REWARDED_UNIT_ID";
		/// <summary>
		/// Delay in milliseconds before any of the three ad types retries after a failed load.
		/// </summary>
		private const int TimeToRefreshMs = 5000;
	}
}
