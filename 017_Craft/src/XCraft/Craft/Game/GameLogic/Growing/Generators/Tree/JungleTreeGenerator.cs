/*
 * Grows jungle trees on grass or dirt. The placement check confirms that the base cell holds a
 * sapling or shallow water and that every occupied template cell is empty or water. Placement then
 * runs the base tree placement, followed by ground filling under the trunk, vines and cocoa. Both
 * overrides map template cells to world cells with the same position and offset.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;

namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree
{
    public partial class JungleTreeGenerator : TreeGenerator
    {
        public JungleTreeGenerator(SubsystemTerrain subsystemTerrain) : base(subsystemTerrain, 3)
        {
            _trees = GetTrees();
            _isTreeRotatable = GetIsRotatable();

            // Only grass or dirt directly below the base cell allows growth; any other ground id
            // makes the placement check fail.
            IsGroundBlockAvailblePredicate = blockId => blockId == ItemId.Grass_Block || blockId == ItemId.Dirt;
        }

        protected override void PlaceTree(TerrainChunk chunk, Vector3i position, ItemId[,,] tree, int[] offset, byte decorId, EvolvedBlocks updated)
        {
            // The base pass writes the template blocks first, so the trunk already exists when the
            // ground beneath it is filled and vines and cocoa are attached.
            base.PlaceTree(chunk, position, tree, offset, decorId, updated);

            FillGroundUnderTheTrunk(chunk, tree, offset, position, updated);
            DecorateWithVines(chunk, tree, offset, position, updated);
            DecorateWithCocoa(chunk, tree, offset, position, updated);
        }

        protected override bool CheckIfTreeCanBePlacedHere(TerrainChunk chunk, Vector3i position, ItemId[,,] blocks, int[] offset, bool checkNeighbour)
        {
            if (chunk.GetBlockId(position) != ItemId.Sapling && !Helper.IsWaterId(chunk.GetBlockId(position)))
            {
                return false;
            }

            if (!IsGroundBlockAvailblePredicate(chunk.GetBlockId(position.X, position.Y - 1, position.Z)))
            {
                return false;
            }

            // A water base is accepted only when the block above is not water, so trees grow in
            // water at most one block deep.
            if (Helper.IsWaterId(chunk.GetBlockId(position)) && Helper.IsWaterId(chunk.GetBlockId(position + new Vector3i(0, 1, 0))))
            {
                return false;
            }

            for (var x = 0; x < blocks.GetLength(0); x++)
            {
                for (var y = 0; y < blocks.GetLength(1); y++)
                {
                    for (var z = 0; z < blocks.GetLength(2); z++)
                    {
                        // Zero template cells are empty and impose no requirement on the terrain.
                        if (blocks[x, y, z] == 0)
                        {
                            continue;
                        }

                        // The world cell is the template index plus position plus offset; for
                        // example, offset -1 with x = 1 lands on position.X itself.
                        var xMiddle = x + position.X + offset[0];
                        var yMiddle = y + position.Y + offset[1];
                        var zMiddle = z + position.Z + offset[2];

                        // Any occupied cell that IsPointInChunk rejects fails the whole tree
                        // instead of letting it be placed partially.
                        if (!IsPointInChunk(xMiddle, yMiddle, zMiddle, checkNeighbour, chunk))
                        {
                            return false;
                        }

                        var id = GetBlockData(chunk, xMiddle, yMiddle, zMiddle, checkNeighbour).ItemId;
                        // The base cell must still hold the sapling or water; every other cell must be
                        // empty or water.
                        if (xMiddle == position.X && yMiddle == position.Y && zMiddle == position.Z)
                        {
                            if (id != ItemId.Sapling && !Helper.IsWaterId(id))
                            {
                                return false;
                            }
                        }
                        else if (id != 0 && !Helper.IsWaterId(id))
                        {
                            return false;
                        }
                    }
                }
            }

            // Every occupied cell passed, so placement can proceed.
            return true;
        }
    }
}
