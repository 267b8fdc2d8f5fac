namespace Craft
{
    public enum PrecipitationType
    {
        Rain,
        Snow
    }
}
