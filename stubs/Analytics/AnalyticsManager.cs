// Stand-in for the analytics service: events are handed over and nothing is recorded.
namespace XCraft.Craft.Analytics
{
	public static class AnalyticsManager
	{
		public static void LogEvent(string eventName, params AnalyticsParameter[] parameters)
		{
		}

		public static void LogDailyEvent(string eventName, string dateFileName, params AnalyticsParameter[] parameters)
		{
		}
	}

	public class AnalyticsParameter
	{
		public AnalyticsParameter(string name, string value)
		{
		}
	}
}
