using System;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Helpers;

namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree
{
    /// <summary>
    /// Grows a tree from a sapling: one of the kind's shapes (a grid [x, y, z] of block ids, Air
    /// for a gap) is picked, turned if it may be, and placed so that the foot of its trunk stands
    /// in the sapling's cell. Positions are cells of the given chunk; those outside it reach the
    /// neighbouring chunks when checkNeighbour is set.
    /// </summary>
    public abstract class TreeGenerator
    {
        protected readonly SubsystemTerrain _subsystemTerrain;

        /// <summary>
        /// The kind of wood (the decor of its sapling, wood and leaves): 0 oak, 1 spruce, 2 birch,
        /// 3 jungle, 4 acacia, 5 dark oak.
        /// </summary>
        protected readonly byte _decorId;

        protected ItemId[][,,] _trees;

        protected bool[] _isTreeRotatable;

        /// <summary>
        /// The blocks the sapling may stand on.
        /// </summary>
        protected Predicate<ItemId> IsGroundBlockAvailblePredicate;

        protected TreeGenerator(SubsystemTerrain subsystemTerrain, byte decorId)
        {
            _subsystemTerrain = subsystemTerrain;
            _decorId = decorId;
        }

        /// <summary>
        /// Grows the sapling at this cell of the world into a tree; false, and nothing changes, when
        /// the shape picked has no room there.
        /// </summary>
        public bool GrowTree(int x, int y, int z)
        {
            TerrainChunk chunk = _subsystemTerrain.Terrain.GetChunkAtCell(x, z);
            if (chunk == null)
            {
                return false;
            }
            int index = RandomManager.Next(_trees.Length);
            ItemId[,,] tree = _trees[index];
            for (int turns = _isTreeRotatable[index] ? RandomManager.Next(4) : 0; turns > 0; turns--)
            {
                tree = Rotate(tree);
            }
            int[] offset = GetTrunkOffset(tree);
            var position = new Vector3i(x - chunk.Origin.X, y, z - chunk.Origin.Y);
            if (!CheckIfTreeCanBePlacedHere(chunk, position, tree, offset, true))
            {
                return false;
            }
            var updated = new EvolvedBlocks { Success = true };
            PlaceTree(chunk, position, tree, offset, _decorId, updated);
            foreach (TerrainChunk updatedChunk in updated.Chunks)
            {
                UpdatedBlocks blocks = updated.Blocks[updatedChunk.Origin];
                updatedChunk.SetBlock(blocks.WorldPositions, blocks.NewBlocks, true, false);
            }
            return true;
        }

        /// <summary>
        /// The sapling must stand on available ground, and every cell of the shape must be in a
        /// loaded chunk and empty, but for the trunk's foot, which holds the sapling.
        /// </summary>
        protected virtual bool CheckIfTreeCanBePlacedHere(TerrainChunk chunk, Vector3i position, ItemId[,,] blocks, int[] offset, bool checkNeighbour)
        {
            if (chunk.GetBlockId(position) != ItemId.Sapling || !IsGroundBlockAvailblePredicate(chunk.GetBlockId(position.X, position.Y - 1, position.Z)))
            {
                return false;
            }
            for (int x = 0; x < blocks.GetLength(0); x++)
            {
                for (int y = 0; y < blocks.GetLength(1); y++)
                {
                    for (int z = 0; z < blocks.GetLength(2); z++)
                    {
                        if (blocks[x, y, z] == ItemId.Air)
                        {
                            continue;
                        }
                        int cx = x + position.X + offset[0];
                        int cy = y + position.Y + offset[1];
                        int cz = z + position.Z + offset[2];
                        if (!IsPointInChunk(cx, cy, cz, checkNeighbour, chunk))
                        {
                            return false;
                        }
                        ItemId id = GetBlockData(chunk, cx, cy, cz, checkNeighbour).ItemId;
                        if (id != ItemId.Air && !(cx == position.X && cy == position.Y && cz == position.Z))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Wood and leaves take the kind of wood (decorId); the shape's other blocks their plain form.
        /// </summary>
        protected virtual void PlaceTree(TerrainChunk chunk, Vector3i position, ItemId[,,] tree, int[] offset, byte decorId, EvolvedBlocks updated)
        {
            for (int x = 0; x < tree.GetLength(0); x++)
            {
                for (int y = 0; y < tree.GetLength(1); y++)
                {
                    for (int z = 0; z < tree.GetLength(2); z++)
                    {
                        ItemId id = tree[x, y, z];
                        if (id != ItemId.Air)
                        {
                            byte decor = id == ItemId.Wood || id == ItemId.Leaves ? decorId : (byte)0;
                            SetBlockData(chunk, x + position.X + offset[0], y + position.Y + offset[1], z + position.Z + offset[2], new BlockData(id, decor), updated);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Under each foot of the trunk, a hole down to the ground is filled with dirt, and grass
        /// there turns to dirt.
        /// </summary>
        protected void FillGroundUnderTheTrunk(TerrainChunk chunk, ItemId[,,] tree, int[] offset, Vector3i position, EvolvedBlocks updated)
        {
            int footY = -offset[1];
            for (int x = 0; x < tree.GetLength(0); x++)
            {
                for (int z = 0; z < tree.GetLength(2); z++)
                {
                    if (tree[x, footY, z] != ItemId.Wood)
                    {
                        continue;
                    }
                    int cx = x + position.X + offset[0];
                    int cz = z + position.Z + offset[2];
                    for (int cy = position.Y - 1; cy > 0 && IsPointInChunk(cx, cy, cz, true, chunk); cy--)
                    {
                        ItemId id = GetBlockData(chunk, cx, cy, cz, true).ItemId;
                        if (id != ItemId.Air && id != ItemId.Grass_Block && !Helper.IsWaterId(id))
                        {
                            break;
                        }
                        SetBlockData(chunk, cx, cy, cz, new BlockData(ItemId.Dirt), updated);
                        if (id == ItemId.Grass_Block)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each empty cell beside the trunk gets vines, hanging on the trunk, one time in four.
        /// </summary>
        protected void DecorateWithVines(TerrainChunk chunk, ItemId[,,] tree, int[] offset, Vector3i position, EvolvedBlocks updated)
        {
            var sides = new (int X, int Z, Direction Face, Direction Back)[] { (1, 0, Direction.East, Direction.West), (-1, 0, Direction.West, Direction.East), (0, 1, Direction.North, Direction.South), (0, -1, Direction.South, Direction.North) };
            for (int x = 0; x < tree.GetLength(0); x++)
            {
                for (int y = 0; y < tree.GetLength(1); y++)
                {
                    for (int z = 0; z < tree.GetLength(2); z++)
                    {
                        if (tree[x, y, z] != ItemId.Wood)
                        {
                            continue;
                        }
                        foreach (var side in sides)
                        {
                            int cx = x + position.X + offset[0] + side.X;
                            int cy = y + position.Y + offset[1];
                            int cz = z + position.Z + offset[2] + side.Z;
                            if (RandomManager.Next(4) == 0 && IsPointInChunk(cx, cy, cz, true, chunk) && GetBlockData(chunk, cx, cy, cz, true).ItemId == ItemId.Air && !IsInShape(tree, x + side.X, y, z + side.Z))
                            {
                                SetBlockData(chunk, cx, cy, cz, new BlockData(ItemId.Vines, 0, side.Face, 15, 15, side.Back), updated);
                            }
                        }
                    }
                }
            }
        }

        protected bool IsPointInChunk(int x, int y, int z, bool checkNeighbour, TerrainChunk chunk)
        {
            if (y < 0 || y >= TerrainChunk.Height)
            {
                return false;
            }
            if (TerrainChunk.IsInRange(x, y, z))
            {
                return true;
            }
            return checkNeighbour && GetChunk(chunk, x, z) != null;
        }

        protected BlockData GetBlockData(TerrainChunk chunk, int x, int y, int z, bool checkNeighbour)
        {
            TerrainChunk target = checkNeighbour ? GetChunk(chunk, x, z) : chunk;
            return target.GetBlock(x & 15, y, z & 15);
        }

        /// <summary>
        /// Records the change of the cell (x, y, z) of the chunk (or of its neighbour) in updated.
        /// </summary>
        protected void SetBlockData(TerrainChunk chunk, int x, int y, int z, BlockData data, EvolvedBlocks updated)
        {
            updated.AddUpdatedBlock(GetChunk(chunk, x, z), new Vector3i(chunk.Origin.X + x, y, chunk.Origin.Y + z), data);
        }

        private TerrainChunk GetChunk(TerrainChunk chunk, int x, int z)
        {
            return TerrainChunk.IsInRange(x, 0, z) ? chunk : _subsystemTerrain.Terrain.GetChunkAtCell(chunk.Origin.X + x, chunk.Origin.Y + z);
        }

        private static bool IsInShape(ItemId[,,] tree, int x, int y, int z)
        {
            return x >= 0 && x < tree.GetLength(0) && z >= 0 && z < tree.GetLength(2) && tree[x, y, z] != ItemId.Air;
        }

        /// <summary>
        /// The offset that brings the foot of the trunk (the first wood of its lowest layer) to the
        /// sapling's cell.
        /// </summary>
        private static int[] GetTrunkOffset(ItemId[,,] tree)
        {
            for (int y = 0; y < tree.GetLength(1); y++)
            {
                for (int x = 0; x < tree.GetLength(0); x++)
                {
                    for (int z = 0; z < tree.GetLength(2); z++)
                    {
                        if (tree[x, y, z] == ItemId.Wood)
                        {
                            return new[] { -x, -y, -z };
                        }
                    }
                }
            }
            throw new InvalidOperationException("A tree shape has no trunk.");
        }

        /// <summary>
        /// The shape turned a quarter about the vertical.
        /// </summary>
        private static ItemId[,,] Rotate(ItemId[,,] tree)
        {
            int sizeX = tree.GetLength(0);
            var result = new ItemId[tree.GetLength(2), tree.GetLength(1), sizeX];
            for (int x = 0; x < sizeX; x++)
            {
                for (int y = 0; y < tree.GetLength(1); y++)
                {
                    for (int z = 0; z < tree.GetLength(2); z++)
                    {
                        result[z, y, sizeX - 1 - x] = tree[x, y, z];
                    }
                }
            }
            return result;
        }
    }
}
