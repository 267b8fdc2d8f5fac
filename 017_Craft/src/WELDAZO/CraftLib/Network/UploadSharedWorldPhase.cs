/*
 * Upload phases in order, from Initial at 0 to Final at 4.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum UploadSharedWorldPhase
    {
        Initial = 0,
        UploadingWorld = 1,
        UploadingScreenshot = 2,
        UploadingScreenshotBig = 3,
        Final = 4
    }
}
