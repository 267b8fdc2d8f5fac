/*
 * Builds a tree generator whose shapes come from fixed, hand-written block templates rather than
 * from computed geometry. The constructor fills the inherited template list and rotation-flag list
 * from two private builders. It also installs a ground test that accepts only grass block or dirt.
 * Placing a tree first hands every argument to the base PlaceTree, then runs the inherited
 * FillGroundUnderTheTrunk on the same chunk, template, offset and position. All configuration
 * lives in inherited members written once by the constructor, and the generator keeps no other
 * state of its own.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft;
using XCraft.Craft.Game.GameLogic.Growing.Generators.Tree;

namespace TorvaLin.Craft.Game.GameLogic.Growing.Generators.Tree
{
    /// <summary>
    /// Subclass of TreeGenerator that declares no fields of its own. Everything it configures goes
    /// into inherited members (_trees, _isTreeRotatable, IsGroundBlockAvailblePredicate), and its
    /// only behavioural change is the PlaceTree override. Its templates range from 5 to 11 cells
    /// across and from 6 to 14 cells along the middle index, so a caller sizing a placement area
    /// cannot assume one fixed footprint for this generator.
    /// </summary>
    public class DarkOakTreeGenerator : TreeGenerator
    {
        /// <summary>
        /// Passes the terrain subsystem and the literal 5 to the base constructor; what the 5
        /// controls is decided in TreeGenerator. The body then makes three assignments that the
        /// rest of the generator depends on. Both builder calls create fresh arrays on every
        /// construction, so each instance owns its own templates and flags. Changing one instance's
        /// arrays at run time therefore leaves every other instance untouched.
        /// </summary>
        public DarkOakTreeGenerator(SubsystemTerrain subsystemTerrain) : base(subsystemTerrain, 5)
        {
            // Stores the five templates in the inherited field. Every template is a rectangular
            // ItemId[,,] containing only Air, Leaves and Wood. Their sizes differ: the first is
            // 6×6×6 and the second is 11×12×11. Any loop over a template has to take its bounds
            // from that template's own dimensions.
            _trees = GetTrees();
            // Stores the rotation flags in the inherited field. The flag array and the template
            // array both hold exactly five entries. Adding or removing a template in GetTrees
            // without the matching change in GetIsRotatable leaves the two lengths different.
            _isTreeRotatable = GetIsRotatable();
            // Ground test handed to the base class. It returns true for Grass_Block and Dirt and
            // false for every other id, Air included, so a spot whose ground is anything else
            // fails whatever check the base performs with this predicate. Widening the accepted
            // ground means adding another equality to this lambda. The property name is spelled as
            // declared in the base and must stay that way for the assignment to compile.
            IsGroundBlockAvailblePredicate = blockId =>
                blockId == ItemId.Grass_Block || blockId == ItemId.Dirt;
        }

        /// <summary>
        /// Override that keeps the base placement and adds a second step after it. All parameters
        /// are forwarded unchanged. decorId reaches only the base call, because the ground-filling
        /// helper takes no such argument. The same updated object is passed to both calls, so
        /// whatever either step does with it happens on one shared instance supplied by the caller.
        /// </summary>
        protected override void PlaceTree(TerrainChunk chunk, Vector3i position, ItemId[,,] tree, int[] offset,
            byte decorId, EvolvedBlocks updated)
        {
            // Writes the template first, with the chunk, position, template, offset, decoration id
            // and updated object exactly as received.
            base.PlaceTree(chunk, position, tree, offset, decorId, updated);
            // Runs only after the template has been written, using the same chunk, template,
            // offset and position. The argument order differs from the base call: template and
            // offset come before position here, and decorId is dropped. Moving this call above the
            // base call would reverse the order in which the two steps touch the chunk.
            FillGroundUnderTheTrunk(chunk, tree, offset, position, updated);
        }

        /// <summary>
        /// Builds the whole template list from scratch on each call; the constructor is its only
        /// caller. Each template is indexed [a, b, c]. In all five, the Wood cells that reach b = 0
        /// form the trunk, and Leaves sit at higher b values around and above it, so b reads as
        /// height measured from the foot of the trunk. These are C# rectangular arrays, so every
        /// row inside one template must list the same number of entries or the initializer does not
        /// compile.
        /// </summary>
        private ItemId[][,,] GetTrees()
        {
            // Sizes are a × b × c, listed in order. Template 1: 6×6×6 (216 cells), 2×2 trunk at a
            // = 2–3, c = 2–3, b = 0–1. Template 2: 11×12×11 (1452 cells), 2×2 trunk at a = 5–6, c
            // = 4–5, b = 0–4, with more Wood spreading above b = 4. Template 3: 7×8×6 (336 cells),
            // single trunk at a = 3, c = 2, b = 0–3. Template 4: 8×14×11 (1232 cells), 2×2 trunk
            // at a = 3–4, c = 4–5, b = 0–5. Template 5: 5×8×5 (200 cells), single trunk at a = 2,
            // c = 2, b = 0–5.
            return new[]
            {
                //1
                new[,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    }
                },

                //2
                new[,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Air,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Wood,
                            ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    }
                },

                //3
                new[,,]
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
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    }
                },

                //4
                new[,,]
                {
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood,
                            ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Wood, ItemId.Wood, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Wood, ItemId.Wood, ItemId.Leaves, ItemId.Wood, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Wood,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Leaves, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    },
                    {
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air,
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    }
                },

                //5
                new[,,]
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
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Leaves, ItemId.Leaves, ItemId.Wood, ItemId.Leaves, ItemId.Leaves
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
                        }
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
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        }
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
                            ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Leaves, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Leaves, ItemId.Air, ItemId.Air
                        },
                        {
                            ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air, ItemId.Air
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Returns one flag for each template in GetTrees. Within this class, nothing ties a flag
        /// to a template except their shared position. Reordering the templates without reordering
        /// these flags therefore changes which shape ends up next to which flag.
        /// </summary>
        private bool[] GetIsRotatable()
        {
            // Only the first entry is false, which by position sits beside the 6×6×6 template
            // whose 2×2 trunk spans b = 0–1. The remaining four entries are all true.
            return new[] {false, true, true, true, true};
        }
    }
}
