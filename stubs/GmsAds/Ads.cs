// Stand-in for Google Mobile Ads (AdMob): every ad request ends unfilled, reported to the listener on the main thread.
using Android.Content;
using Android.Gms.Ads.Reward;
using Core;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		public static void Initialize(Context context)
		{
		}

		public static IRewardedVideoAd GetRewardedVideoAdInstance(Context context) => new RewardedVideoAd();

		private sealed class RewardedVideoAd : IRewardedVideoAd
		{
			public bool IsLoaded => false;

			public IRewardedVideoAdListener RewardedVideoAdListener { get; set; }

			public void LoadAd(string adUnitId, AdRequest request)
			{
				var listener = RewardedVideoAdListener;
				Dispatcher.Dispatch(() => listener?.OnRewardedVideoAdFailedToLoad(AdRequest.ErrorCodeNoFill));
			}

			public void Show()
			{
			}
		}
	}

	public sealed class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public sealed class AdRequest
	{
		public const int ErrorCodeNoFill = 3;

		public sealed class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public abstract class AdListener : Java.Lang.Object
	{
		public virtual void OnAdClosed()
		{
		}

		public virtual void OnAdFailedToLoad(int errorCode)
		{
		}

		public virtual void OnAdLeftApplication()
		{
		}

		public virtual void OnAdLoaded()
		{
		}

		public virtual void OnAdOpened()
		{
		}
	}

	public class AdView : Android.Views.View
	{
		public AdView(Context context) : base(context)
		{
		}

		public string AdUnitId { get; set; }

		public AdSize AdSize { get; set; }

		public AdListener AdListener { get; set; }

		public void LoadAd(AdRequest request)
		{
			var listener = AdListener;
			Dispatcher.Dispatch(() => listener?.OnAdFailedToLoad(AdRequest.ErrorCodeNoFill));
		}
	}

	public class InterstitialAd : Java.Lang.Object
	{
		public InterstitialAd(Context context)
		{
		}

		public string AdUnitId { get; set; }

		public AdListener AdListener { get; set; }

		public bool IsLoaded => false;

		public void LoadAd(AdRequest request)
		{
			var listener = AdListener;
			Dispatcher.Dispatch(() => listener?.OnAdFailedToLoad(AdRequest.ErrorCodeNoFill));
		}

		public void Show()
		{
		}
	}
}

namespace Android.Gms.Ads.Reward
{
	public interface IRewardItem
	{
	}

	public interface IRewardedVideoAd
	{
		bool IsLoaded { get; }

		IRewardedVideoAdListener RewardedVideoAdListener { get; set; }

		void LoadAd(string adUnitId, AdRequest request);

		void Show();
	}

	public interface IRewardedVideoAdListener
	{
		void OnRewarded(IRewardItem reward);

		void OnRewardedVideoAdClosed();

		void OnRewardedVideoAdFailedToLoad(int errorCode);

		void OnRewardedVideoAdLeftApplication();

		void OnRewardedVideoAdLoaded();

		void OnRewardedVideoAdOpened();

		void OnRewardedVideoCompleted();

		void OnRewardedVideoStarted();
	}
}
