/*
 * Describes one saved world by its directory, size, last save time and settings, and builds paths
 * under that directory. The "pac" path is returned without touching storage, while the "icon" and
 * "unity" folders are created the first time they are requested.
 */
using Core;
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace Craft
{
    public class WorldInfo
    {
        public string DirectoryName = string.Empty;

        public long Size;

        public DateTime LastSaveTime;

        public WorldSettings WorldSettings = new WorldSettings();

        public string GetPacDirectory()
        {
            // The folder is neither checked nor created here, unlike the icon and unity paths.
            return Storage.CombinePaths(DirectoryName, "pac");
        }

        public string GetIconPath()
        {
            string directoryName = Storage.CombinePaths(DirectoryName, "icon");
            // The folder is created before the file path is returned, so a caller can write
            // icon.png straight away.
            if (!Storage.DirectoryExists(directoryName))
            {
                Storage.CreateDirectory(directoryName);
            }
            return Storage.CombinePaths(directoryName, "icon.png");
        }

        public string GetUnityPath()
        {
            string directoryName = Storage.CombinePaths(DirectoryName, "unity");
            if (!Storage.DirectoryExists(directoryName))
            {
                Storage.CreateDirectory(directoryName);
            }
            return directoryName;
        }
    }
}
