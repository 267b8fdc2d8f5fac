namespace Core
{
    public static class StorageAssetsUtilities
    {
        /// <summary>
        /// Copies every world folder shipped under assetsDirectoryName into worldsDirectoryName,
        /// replacing files of the same name. Nothing is copied when no test worlds are shipped.
        /// </summary>
        public static void SetUpCopyTestWorldsFromAssets(string worldsDirectoryName, string assetsDirectoryName)
        {
            if (Storage.DirectoryExists(assetsDirectoryName))
                CopyDirectory(assetsDirectoryName, worldsDirectoryName);
        }

        private static void CopyDirectory(string source, string destination)
        {
            Storage.CreateDirectory(destination);
            foreach (string file in Storage.ListFileNames(source))
                Storage.CopyFile(Storage.CombinePaths(source, file), Storage.CombinePaths(destination, file));
            foreach (string directory in Storage.ListDirectoryNames(source))
                CopyDirectory(Storage.CombinePaths(source, directory), Storage.CombinePaths(destination, directory));
        }
    }
}
