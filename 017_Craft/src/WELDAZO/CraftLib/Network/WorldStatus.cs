/*
 * World load status: Offline 0, Loading 1, Online 2.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum WorldStatus
    {
        Offline = 0,
        Loading = 1,
        Online = 2
    }
}
