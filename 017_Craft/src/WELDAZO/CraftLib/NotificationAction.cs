/*
 * Notification action codes 0 to 12 covering world access, world removal and friend events;
 * explicit numbers keep each code fixed.
 */
namespace WELDAZO.CraftLib
{
    public enum NotificationAction
    {
        AccessRequest = 0,
        AccessGranted = 1,
        AccessRejected = 2,
        AccessRevoked = 3,
        WorldDeleted = 4,
        Removed = 5,
        PlayerJoined = 6,
        FriendRequest = 7,
        FriendRequestApproved = 8,
        FriendRequestRejected = 9,
        FriendInWorld = 10,
        RequestWritePermission = 11,
        FriendRemoved = 12
    }
}
