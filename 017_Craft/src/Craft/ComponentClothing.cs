namespace Craft
{
    /// <summary>
    /// The armour a creature wears: a slot for each piece (helmet, chestplate, leggings, boots),
    /// empty while nothing is worn there; saved as the other inventories are.
    /// </summary>
    public class ComponentClothing : ComponentInventoryBase
    {
        protected override bool CanHaveNullItem => true;
    }
}
