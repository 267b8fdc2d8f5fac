/*
 * Download state of a pregenerated world; None at 0 is the default.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum PregeneratedWorldState
    {
        None,
        NeedToBeDownloaded,
        Downloaded
    }
}
