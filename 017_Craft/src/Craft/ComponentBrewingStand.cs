using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The four slots of a brewing stand: the ingredient and three bottles.
    /// </summary>
    public class ComponentBrewingStand : ComponentInventoryBase
    {
        protected override bool CanHaveNullItem => true;

        public Item Ingredient => this[0];

        public Item LeftBottle => this[1];

        public Item MiddleBottle => this[2];

        public Item RightBottle => this[3];
    }
}
