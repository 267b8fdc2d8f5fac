namespace WELDAZO.TCraft.Helpers
{
    /// <summary>
    /// Where blueprints live in storage: one directory per blueprint, named by its id, holding
    /// the blueprint file and its screenshot. Downloaded (cached) ones are kept apart.
    /// </summary>
    public static class PathHelper
    {
        private const string BlueprintsDirectoryName = "data:/blueprints";
        private const string CachedBlueprintsDirectoryName = "data:/blueprintsCache";

        /// <summary> The name without directories and extension: "a/b/c.bp2" gives "c" </summary>
        public static string GetPureName(string pathOrName)
        {
            return Core.Storage.GetFileNameWithoutExtension(pathOrName);
        }

        /// <summary> The blueprint's directory </summary>
        public static string BlueprintPath(string uid, bool caching)
        {
            return Core.Storage.CombinePaths(caching ? CachedBlueprintsDirectoryName : BlueprintsDirectoryName, uid);
        }

        /// <summary>
        /// fileName inside the directory of blueprint dirName; without dirName, fileName is the
        /// blueprint's directory itself. The category does not change the place.
        /// </summary>
        public static string BlueprintFilePath(string fileName, string dirName, bool caching, string category = null)
        {
            return dirName == null
                ? BlueprintPath(fileName, caching)
                : Core.Storage.CombinePaths(BlueprintPath(dirName, caching), fileName);
        }

        public static string BlueprintScreenShotDirPath(string pureName, string category)
        {
            return BlueprintFilePath(pureName, null, false, category);
        }
    }
}
