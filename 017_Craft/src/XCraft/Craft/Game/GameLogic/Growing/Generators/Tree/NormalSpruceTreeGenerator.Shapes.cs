/*
 * Holds a fixed catalogue of eight block templates for NormalSpruceTreeGenerator, built only from
 * ItemId.Air, ItemId.Leaves and ItemId.Wood. The private GetTrees method returns them as a jagged
 * array whose elements are rectangular three-dimensional arrays, so the number of templates and
 * their sizes are fixed at compile time and nothing is computed or kept between calls. Because
 * GetTrees is private, only code inside this partial class, including its other partial
 * declarations, can call it. Each template places its Wood cells along one straight run through
 * the middle of the template, a two-by-two bundle in the largest one, with Leaves arranged around
 * and beyond that run.
 */
using WELDAZO.CraftLib;

namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree
{
    /// <summary>
    /// Generator for normal spruce trees
    /// </summary>
	public partial class NormalSpruceTreeGenerator : TreeGenerator
    {
        /// <summary>
        /// Returns the eight templates in a fixed order, so an index used to pick one must stay
        /// below result.Length, which is 8. Every call evaluates the array creation expressions
        /// again, so it allocates a new outer array and eight new three-dimensional arrays; a
        /// caller may change cells in what it receives without affecting later calls. Within one
        /// template t, t[a, b, c] reads slab a (the outermost brace group), row b and column c, and
        /// t.GetLength(0), t.GetLength(1) and t.GetLength(2) give those three sizes.
        /// </summary>
        private ItemId[][,,] GetTrees()
        {
            // Sizes as slabs × rows × columns, in order: template 0 is 5×5×5, 1 is 9×10×9, 2 is
            // 12×15×12, 3 is 10×10×9, 4 is 7×9×7, 5 is 5×14×5, 6 is 5×7×5 and 7 is 7×14×7. Because
            // the sizes differ, code reading a template must take GetLength from that template
            // rather than assume one size. Inside one new[,,] initializer every slab must list the
            // same number of rows and every row the same number of columns, or the C# compiler
            // rejects it, so adding a row or column means editing every slab of that template.
            ItemId[][,,] result = {new[,,]
                                   {{
                                        {ItemId.Air,  ItemId.Air,  ItemId.Air, ItemId.Air, ItemId.Air},
		                                {ItemId.Air,  ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                {ItemId.Air,  ItemId.Air,  ItemId.Air, ItemId.Air, ItemId.Air},
		                                {ItemId.Air,  ItemId.Air,  ItemId.Air, ItemId.Air, ItemId.Air},
		                                {ItemId.Air,  ItemId.Air,  ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air,  ItemId.Air,  ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }},

	                                    new[,,] {{
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }}

	                                    , new[,,] {{
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}
	                                    }}

	                                    , new[,,] {{
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}
	                                    }}

	                                    , new[,,] {{
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}
	                                    }}

	                                    , new[,,] {{
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}
	                                    }}

	                                    , new[,,] {{
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}
	                                    }}

	                                    , new[,,] {{
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}

	                                    }, {
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air},
		                                    {ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air}
	                                    }}};
            // Wood positions as slab, column and row range: template 0 slab 2, column 2, rows 0–2;
            // 1 slab 4, column 4, rows 0–5; 2 slabs 5–6, columns 5–6, rows 0–9; 3 slab 5 of 0–9,
            // column 4, rows 0–8; 4 slab 3, column 3, rows 0–5; 5 and 6 slab 2, column 2, rows
            // 0–12 and 0–5; 7 slab 3, column 3, rows 0–10. Row 0 holds no Leaves in any template,
            // and those trunk cells from the row after the last Wood up to the last row are
            // Leaves, for example template 1 at [4, 6..9, 4].
            return result;
        }
    }
}
