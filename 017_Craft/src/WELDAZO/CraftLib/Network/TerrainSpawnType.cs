/*
 * Terrain kinds for spawning, with None at 0 as the default.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum TerrainSpawnType
    {
        None = 0,
        Surface = 1,
        Cave = 2,
        Water = 3,
    }
}
