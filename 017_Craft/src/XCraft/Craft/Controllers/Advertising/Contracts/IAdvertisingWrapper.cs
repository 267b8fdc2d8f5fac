using System;

namespace XCraft.Craft.Controllers.Advertising.Contracts
{
	/// <summary>
	/// One ad network as the game uses it: a top banner, interstitials and rewarded videos.
	/// </summary>
	public interface IAdvertisingWrapper
	{
		event Action BannerDidLoad;

		event Action InterstitialClosed;

		event Action<bool> RewardedVideoClosed;

		bool IsRewardedVideoReady { get; }

		void Initialize();

		bool BannerIsLoaded();

		void BannerShow();

		void ShowInterstitial();

		void ShowRewardedVideo();

		void StartTestActivity();
	}
}
