/*
 * Reasons sleeping fails; None at 0 means no failure.
 */
namespace WELDAZO.CraftLib
{
    public enum SleepingFail
    {
        None = 0,
        Time = 1,
        Enemies = 2,
        Position = 3,
        Fire = 4,
        Busy = 5
    }
}
