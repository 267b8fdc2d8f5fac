namespace Craft
{
    /// <summary>
    /// Where the fishing rod's bobber ended up.
    /// </summary>
    public enum BobberLocation
    {
        None,
        WaterEmpty,
        WaterLoot,
        Ground,
        Entity
    }
}
