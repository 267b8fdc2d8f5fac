/*
 * Friend states numbered implicitly: Pending is 0, so it is the default.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum FriendStatus
    {
        Pending,
        Accepted,
        Rejected,
        Request,
        Banned
    }
}
