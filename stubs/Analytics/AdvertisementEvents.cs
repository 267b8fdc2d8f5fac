// Stand-in for Firebase Analytics: ad events, sent and not recorded.
namespace XCraft.Craft.Analytics.FirebaseAnalytics.Events.Advertisement
{
	public class BannerImpressionEvent
	{
		public void SendEvent()
		{
		}
	}

	public class BannerClickEvent
	{
		public void SendEvent()
		{
		}
	}

	public class InterstitialImpressionEvent
	{
		public void SendEvent()
		{
		}
	}

	public class InterstitialClickEvent
	{
		public void SendEvent()
		{
		}
	}

	public class RewardedImpressionEvent
	{
		public void SendEvent()
		{
		}
	}

	public class RewardedClickEvent
	{
		public void SendEvent()
		{
		}
	}
}
