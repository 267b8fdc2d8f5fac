using WELDAZO.CraftLib;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A world as the shared-worlds list and the world files of the older game hand it over.
    /// </summary>
    public class GameData
    {
        public WorldData WorldData = new WorldData();
    }
}
