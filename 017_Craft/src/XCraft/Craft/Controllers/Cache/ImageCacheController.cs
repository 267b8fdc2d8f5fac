using Core;

namespace XCraft.Craft.Controllers.Cache
{
    /// <summary>
    /// Images fetched from the network are kept under data:/ImageCache for one session; the start
    /// clears what the last session left there.
    /// </summary>
    public static class ImageCacheController
    {
        private const string CacheDirectory = "data:/ImageCache";

        public static void Cleanup()
        {
            if (Storage.DirectoryExists(CacheDirectory))
            {
                Storage.DeleteDirectory(CacheDirectory, true);
            }
            Storage.CreateDirectory(CacheDirectory);
        }
    }
}
