namespace Craft
{
    public partial class ComponentMiner
    {
        /// <summary>
        /// The backpack of the player (its hotbar is HotBar), or null for a creature without one.
        /// </summary>
        public ComponentInventory Inventory => Entity.FindComponent<ComponentInventory>();
    }
}
