/*
 * Version states rising from None at 0 to NewVersionRequired at 3.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum VersionState
    {
        None = 0,
        NewVersionAvailable = 1,
        NewVersionDesired = 2,
        NewVersionRequired = 3
    }
}
