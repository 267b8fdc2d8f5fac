// Stand-in for Firebase Analytics: events counted during play, not recorded.
using Craft;

namespace XCraft.Craft.Analytics.FirebaseAnalytics.Events.OnUpdate
{
	public class PickedItemsEvent
	{
		public void UpdatePickItemCounter(Pickable pickable)
		{
		}
	}
}
