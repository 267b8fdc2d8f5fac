namespace Craft
{
    /// <summary>
    /// The slots of a furnace, in the order of its items.
    /// </summary>
    public enum FurnaceSlot
    {
        Ingredient,
        Fuel,
        Product,
        AdditionalFuel
    }
}
