/*
 * Orders game difficulty from Peaceful at zero up to Hard at three.
 */
namespace WELDAZO.CraftLib
{
    public enum LevelDifficulty
    {
        Peaceful = 0,
        Easy = 1,
        Normal = 2,
        Hard = 3
    }
}
