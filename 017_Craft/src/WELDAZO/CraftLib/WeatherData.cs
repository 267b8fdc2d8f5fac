/*
 * Serializable weather record holding the current type, start and end times as longs, and a
 * separate CreativeWeatherType.
 */
namespace WELDAZO.CraftLib
{
    [System.Serializable]
    public struct WeatherData
    {
        public WeatherType WeatherType;
        public long TimeWhenStartWeatherEvent;
        public long TimeWhenEndWeatherEvent;
        public WeatherType CreativeWeatherType;
    }
}
