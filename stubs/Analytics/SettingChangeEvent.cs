// Stand-in for Firebase Analytics: the setting change event, sent and not recorded.
namespace Craft
{
	public static class SettingChangeEvent
	{
		public static void SendEvent(string group, string setting, string oldValue, string newValue)
		{
		}
	}
}
