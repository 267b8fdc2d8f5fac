/*
 * Defines one tree generator that supplies five fixed block shapes to the TreeGenerator base. The
 * shapes are built from Air, Leaves and Wood. The constructor fills three members this class does
 * not declare itself: the shape list, a matching list of rotation flags, and a test that decides
 * which ground block a tree may stand on. The two private builder methods are called only from the
 * constructor. Each call returns freshly allocated arrays, so every generator instance holds its
 * own copies. The base constructor also receives the terrain subsystem and a fixed argument of 2.
 */
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree
{
    /// <summary>
    /// Adds no placement logic of its own. It only swaps in its own shape data, rotation flags and
    /// ground rule, so growing and placing a tree runs through whatever the base class does with
    /// those three members.
    /// </summary>
    public class BirchTreeGenerator : TreeGenerator
    {
        /// <summary>
        /// The subsystemTerrain argument and the literal 2 go straight to the base constructor
        /// before any line of this body runs. So the base is fully set up before _trees,
        /// _isTreeRotatable and the ground predicate are assigned here. The value 2 is passed
        /// through as it stands and nothing in this class reads it again.
        /// </summary>
        public BirchTreeGenerator(SubsystemTerrain subsystemTerrain) : base(subsystemTerrain, 2)
        {
            // GetTrees allocates a new jagged array with five entries on every call. Each entry is
            // a rectangular three-dimensional ItemId array. Assigning the result here gives this
            // instance sole ownership of its shapes. Changing a cell at run time therefore affects
            // only this generator, not other BirchTreeGenerator instances.
            _trees = GetTrees();
            // GetIsRotatable returns five flags, one for each of the five shapes that GetTrees
            // builds, and all five are false. If you add or remove a shape in GetTrees, change
            // this array to the same length. That keeps any index shared between the two arrays in
            // range.
            _isTreeRotatable = GetIsRotatable();
            // The lambda returns true for exactly two ids, Grass_Block and Dirt, and false for
            // every other ItemId. For example, a block id of Grass_Block passes the test, while
            // Air fails it. To allow another soil type, add it here as a further equality check.
            // The property name is spelled IsGroundBlockAvailblePredicate in this code, so any new
            // reference must use that same spelling.
            IsGroundBlockAvailblePredicate = blockId => blockId == ItemId.Grass_Block || blockId == ItemId.Dirt;
        }

        /// <summary>
        /// Builds the five shape templates cell by cell. Each template is indexed [slab, row,
        /// column] in the order its literal is written. In every shape, the Wood cells sit only in
        /// the middle slab and the middle column, at index (length − 1) / 2 of the first and third
        /// dimensions. They run unbroken from row 0 upward, and the same column is capped with
        /// Leaves up to the last row. Slab i and slab length − 1 − i are identical in every shape,
        /// so each template mirrors about its trunk slab. Cells that hold Air still appear
        /// explicitly in the array.
        /// </summary>
        private ItemId[][,,] GetTrees()
        {
            // The five shapes have these sizes, given as [slab, row, column] with the Wood cells
            // counted from row 0. Shape 0 is 5×7×5 with Wood in rows 0–4. Shape 1 is 5×8×5 with
            // Wood in rows 0–4. Shape 2 is 7×12×7 with Wood in rows 0–7. Shape 3 is 3×6×3 with
            // Wood in rows 0–3. Shape 4 is 5×9×5 with Wood in rows 0–4. For example, in shape 0
            // the trunk is at [2, r, 2] for r from 0 to 4, and [2, 5, 2] and [2, 6, 2] hold
            // Leaves. Within any one literal, every slab must have the same row and column counts,
            // or the multidimensional initializer will not compile.
            return new[]
            {
                new[,,] {
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                },
                {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air }
                },
                {
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air }
                },
                {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air }
                },
                {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                }
                },
                new[,,]{
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    }
                },
                 new[,,]{
                    {
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air},
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                       { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                       { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                       { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    }
                 },
                 new[,,]{
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Wood, ItemId.Air },
                        { ItemId.Air, ItemId.Wood, ItemId.Air },
                        { ItemId.Leaves, ItemId.Wood, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Wood, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air }
                    }
                 },
                 new[,,] {
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    },
                    {
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air },
                        { ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air }
                    }
                 }
            };
        }

        /// <summary>
        /// Returns one flag for each shape, in the same order as the outer array that GetTrees
        /// returns. Entry i belongs to _trees[i], so inserting a shape in the middle of GetTrees
        /// means inserting a flag at the same position here. The method reads no state and always
        /// builds a new array, just as GetTrees does.
        /// </summary>
        private bool[] GetIsRotatable()
        {
            // The declared size 5 and the five initializers must agree, or the array creation will
            // not compile. That size also has to match the five shapes that GetTrees returns.
            // Every entry is false, so no shape in this generator is marked rotatable. For
            // example, _isTreeRotatable[2], which pairs with the 7×12×7 shape, is false, like all
            // the others.
            return new bool[5] { false, false, false, false, false };
        }
    }
}
