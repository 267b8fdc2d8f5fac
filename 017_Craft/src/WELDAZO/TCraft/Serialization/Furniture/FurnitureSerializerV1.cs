using System.IO;
using Newtonsoft.Json;
using XCraft.Craft.Game.Subsystems.Furniture;

namespace WELDAZO.TCraft.Serialization.Furniture
{
    /// <summary>
    /// Furniture designs of the older game's first format: one design a JSON file.
    /// </summary>
    public static class FurnitureSerializerV1
    {
        public static FurnitureInfo LoadInfo(string path)
        {
            return JsonConvert.DeserializeObject<FurnitureInfo>(File.ReadAllText(path));
        }
    }
}
