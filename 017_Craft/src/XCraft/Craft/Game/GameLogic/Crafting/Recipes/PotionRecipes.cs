/*
 * Holds a brewing recipe made of a bottle plus an ingredient, which yields one output. The
 * constructor stores the three items, and the IRecipe members, along with the Bottle and
 * Ingridient getters, return them as stored.
 */
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    public class PotionRecipes : IRecipe
    {
        private Item _boottleItem;
        private Item _ingridient;
        private Item _output;
        public PotionRecipes(Item bottle, Item ingridient, Item outputItem)
        {
            _boottleItem = bottle;
            _ingridient = ingridient;
            _output = outputItem;
        }
        public int Id { get; private set; }
        /// <summary>
        /// Returns a fixed 1, the same value that FurnaceRecipes returns, regardless of which items
        /// are stored.
        /// </summary>
        public int GetRecipeSize()
        {
            return 1;
        }
        public Item[] GetInputItems()
        {
            // The bottle comes first and the ingredient second. A new array is built on each call,
            // so editing it leaves the stored fields untouched.
            return new Item[]
            {
                _boottleItem,
                _ingridient
            };
        }

        public Item GetOutputItem()
        {
            return _output;
        }

        public Item Bottle { get { return _boottleItem; } }
        public Item Ingridient { get { return _ingridient; } }
    }
}
