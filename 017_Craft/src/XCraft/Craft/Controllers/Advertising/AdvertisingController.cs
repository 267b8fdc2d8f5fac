using Core;
using XCraft.Craft.Controllers.Advertising;
using XCraft.Craft.Controllers.Advertising.Contracts;

namespace Craft
{
	/// <summary>
	/// The game's ads, shown through the Galvono network. The banner is shown at the top once one
	/// has loaded; interstitials shown by time check come at most once per InterstitialInterval
	/// after the last one closed.
	/// </summary>
	public class AdvertisingController
	{
		private const double InterstitialInterval = 180.0;

		private static AdvertisingController m_instance;

		private readonly IAdvertisingWrapper m_wrapper;

		private double m_lastInterstitialTime;

		public static AdvertisingController Instance => m_instance ?? (m_instance = new AdvertisingController(new GalvonoWrapper()));

		/// <summary>
		/// The height the top banner takes from the screen.
		/// </summary>
		public float IndentBanner { get; set; } = 50f;

		public bool IsBannerAppeared { get; private set; }

		public bool IsRewardedVideoReady => m_wrapper.IsRewardedVideoReady;

		private AdvertisingController(IAdvertisingWrapper wrapper)
		{
			m_wrapper = wrapper;
			m_lastInterstitialTime = Time.RealTime;
			m_wrapper.BannerDidLoad += OnBannerDidLoad;
			m_wrapper.InterstitialClosed += () => m_lastInterstitialTime = Time.RealTime;
			m_wrapper.Initialize();
		}

		public void ShowInterstitial()
		{
			m_wrapper.ShowInterstitial();
		}

		public void ShowInterstitialTimeCheck()
		{
			if (Time.RealTime - m_lastInterstitialTime >= InterstitialInterval)
				ShowInterstitial();
		}

		public void ShowRewardedVideo()
		{
			m_wrapper.ShowRewardedVideo();
		}

		public void StartTestActivity()
		{
			m_wrapper.StartTestActivity();
		}

		private void OnBannerDidLoad()
		{
			m_wrapper.BannerShow();
			IsBannerAppeared = true;
		}
	}
}
