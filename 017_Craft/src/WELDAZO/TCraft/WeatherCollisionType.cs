/*
 * Four weather collision cases; None is the default zero value for new fields.
 */
namespace WELDAZO.TCraft
{
    public enum WeatherCollisionType
    {
        None,
        ComplitlyInLiquid,
        UnderSky,
        UnderGround
    }
}
