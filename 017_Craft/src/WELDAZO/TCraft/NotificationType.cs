/*
 * Notification kinds with no None member, so the default value 0 is DailyReward.
 */
namespace WELDAZO.TCraft
{
    /// <summary>
    /// Тип уведомления
    /// </summary>
    public enum NotificationType
    {
        DailyReward,
        Portal,
        Friends,
        Boring,
        CoolHouses,
        NewMobs,
		WowMinigame,
        SnowballsMinigame
    }

}
