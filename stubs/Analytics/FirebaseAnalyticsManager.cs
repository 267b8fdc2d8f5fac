// Stand-in for Firebase Analytics: events are handed over and nothing is recorded.
namespace XCraft.Craft.Analytics.FirebaseAnalytics
{
	public class FirebaseAnalyticsManager
	{
		public static FirebaseAnalyticsManager Instance { get; } = new FirebaseAnalyticsManager();

		public T GetEvent<T>() where T : new()
		{
			return new T();
		}
	}
}
