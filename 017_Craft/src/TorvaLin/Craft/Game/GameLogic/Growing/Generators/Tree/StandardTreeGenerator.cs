/*
 * Defines a tree generator that describes five fixed tree shapes as three-dimensional grids of
 * Air, Wood and Leaves, marks every shape as rotatable, and accepts only grass or dirt as ground
 * for a tree. The constructor passes the terrain subsystem and the value 0 to TreeGenerator. It
 * then stores the results of GetTrees and GetIsRotatable, and a ground-check delegate, in members
 * inherited from that base class. How the grids, flags and predicate are used when a tree is grown
 * is decided in TreeGenerator, not here. Each instance builds its own copies of the grids and
 * flags when it is constructed.
 */
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Growing.Generators.Tree;

namespace TorvaLin.Craft.Game.GameLogic.Growing.Generators.Tree
{
    /// <summary>
    /// Declares no fields and no overrides of its own. Everything it contributes is the three
    /// values assigned in the constructor, so a change to tree shapes, rotation flags or allowed
    /// ground belongs in GetTrees, GetIsRotatable or the predicate below.
    /// </summary>
    public class StandardTreeGenerator : TreeGenerator
    {
        /// <summary>
        /// The base constructor runs before this body, receiving subsystemTerrain unchanged and 0
        /// as its second argument. Because of that order, the three inherited members assigned
        /// below are still unset while the base constructor executes. The assignments read only
        /// constants, not each other, so their order among themselves does not matter.
        /// </summary>
        public StandardTreeGenerator(global::Craft.SubsystemTerrain subsystemTerrain) : base(subsystemTerrain, 0) 
        {
            // GetTrees creates a new jagged array on every call, so this instance owns its five
            // grids. Writing to a cell of _trees in one generator leaves the grids of every other
            // instance untouched.
            _trees = GetTrees();
            // Stores five flags, the same count as the five grids assigned just above. The two
            // arrays are built by separate methods with no check between them, so their lengths
            // agree only as long as both methods are edited together.
            _isTreeRotatable = GetIsRotatable();
            // Ground test handed to the base class: given a block id, it answers whether that
            // block is acceptable ground. The lambda captures nothing from the constructor, so it
            // stays valid for the life of the generator and always gives the same answer for the
            // same id.
            IsGroundBlockAvailblePredicate = (blockId) =>
            {
                // Only two ids pass: Grass_Block and Dirt. Every other id yields false, including
                // Air and the Wood and Leaves used in the grids. For example, a call with
                // ItemId.Leaves matches neither comparison and returns false. To allow more kinds
                // of ground, add further comparisons to this expression.
                return blockId == ItemId.Grass_Block ||
                        blockId == ItemId.Dirt;
            };
        }

        /// <summary>
        /// Builds the tree shapes as an array of three-dimensional grids indexed [slice, row,
        /// column], where every cell is Air, Wood or Leaves. In each grid the trunk is a single
        /// Wood column starting at row 0 of one slice, and rows 0 and 1 hold nothing but that trunk
        /// Wood. In four of the five grids, further Wood cells sit off the trunk column in higher
        /// rows among the Leaves. Worked example for the first grid, sized [5, 8, 5] for 200 cells:
        /// slice 2, column 2 is Wood in rows 0 through 5 and Leaves in row 6, and no other cell of
        /// that grid is Wood.
        /// </summary>
        private ItemId[][,,] GetTrees()
        {
            // The outer array is jagged because the grids differ in size. In [slice, row, column]
            // order they are [5, 8, 5], [6, 9, 7], [5, 8, 5], [5, 9, 5] and [4, 7, 6]. Each inner
            // grid is rectangular, so the compiler rejects a row or slice whose length differs
            // from the others in the same grid, while a new grid may pick any size of its own. The
            // trunk is in slice 2, column 2 in every grid except the second, where it is in slice
            // 3, column 3. Its unbroken Wood run from row 0 is 6, 5, 4, 5 and 4 cells long, in
            // grid order.
            return new ItemId[][,,]
            {
                new ItemId [,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                    }
                },

                new ItemId [,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },
                },

                new ItemId [,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Wood, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },
                },

                new ItemId [,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Wood, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    }
                },

                new ItemId[,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },

                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air 
                        },

                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air 
                        },
                    },
                },
            };
        }

        /// <summary>
        /// Returns rotation flags written as one entry for each of the five grids in GetTrees, in
        /// the same order. Like GetTrees, it allocates a new array on each call, so the
        /// constructor's single call gives this instance its own copy.
        /// </summary>
        private bool[] GetIsRotatable()
        {
            // All five entries are true, so none of these grids is exempt from whatever rotation
            // handling TreeGenerator applies. When a grid is added to or removed from GetTrees,
            // add or remove a flag here as well, or the two arrays will differ in length.
            return new bool[]
            {
                true,
                true,
                true,
                true,
                true,
            };
        }
    }
}
