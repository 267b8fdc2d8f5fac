using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace WELDAZO.TCraft.Serialization.Furniture
{
    /// <summary>
    /// manifest.json of a furniture bundle's folder (data:/FurnitureBundles/{Token}): the bundle's token and name, how
    /// many designs it holds, and each of its other files with its digest and size.
    /// </summary>
    public class FurnitureBundleManifest
    {
        public const string FileName = "manifest.json";

        private const string FurnitureBundlesPath = "data:/FurnitureBundles";

        public string Token { get; set; }

        public string Name { get; set; }

        public int Count { get; set; }

        public List<CrcPathData> Files { get; set; } = new List<CrcPathData>();

        /// <summary> The folder (system path) the manifest was read from </summary>
        [JsonIgnore]
        public string SystemPath { get; set; }

        public static string GetFurnitureBundlePath()
        {
            return FurnitureBundlesPath;
        }

        public static string GetFurnitureBundlePath(string token)
        {
            return Core.Storage.CombinePaths(FurnitureBundlesPath, token);
        }

        public static string GetFurnitureBundleSystemPath(string token)
        {
            return Core.Storage.GetSystemPath(GetFurnitureBundlePath(token));
        }

        /// <summary> The composed picture of a shared bundle, among its files on the server </summary>
        public static string GetUrlImage(string url)
        {
            return url + "/" + FurnitureSerializeData.ImageFileName;
        }

        /// <summary> Reads the manifest of the bundle folder at systemPath; throws when there is none </summary>
        public static FurnitureBundleManifest LoadByPath(string systemPath)
        {
            var manifest = JsonConvert.DeserializeObject<FurnitureBundleManifest>(File.ReadAllText(Path.Combine(systemPath, FileName)))
                ?? throw new InvalidDataException("Empty furniture bundle manifest");
            manifest.SystemPath = systemPath;
            return manifest;
        }
    }
}
