using Core;

namespace Craft
{
    /// <summary>
    /// Block texture packs a world can name (WorldSettings.BlocksTextureName) live under
    /// data:/TexturePacks; the start makes sure the folder is there.
    /// </summary>
    public static class BlocksTexturesManager
    {
        private const string BlockTexturesDirectoryName = "data:/TexturePacks";

        public static void Initialize()
        {
            Storage.CreateDirectory(BlockTexturesDirectoryName);
        }
    }
}
