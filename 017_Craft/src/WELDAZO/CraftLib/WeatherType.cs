/*
 * Weather kinds; WaitForEvent at 0 is the zeroed default.
 */
namespace WELDAZO.CraftLib
{
    public enum WeatherType
    {
        WaitForEvent = 0,
        Rain = 1,
        Snow = 2,
        Lightning = 3,
        Automatic = 4
    }
}
