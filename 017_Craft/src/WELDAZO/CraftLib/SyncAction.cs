/*
 * Sync choices: Download 0, Upload 1, Keep 2; Download is the default.
 */
namespace WELDAZO.CraftLib
{
    public enum SyncAction
    {
        Download = 0,
        Upload = 1,
        Keep = 2
    }
}
