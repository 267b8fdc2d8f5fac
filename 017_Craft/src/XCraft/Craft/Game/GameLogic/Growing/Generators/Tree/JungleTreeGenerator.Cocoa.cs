/*
 * Adds at most one cocoa block beside the trunk of a generated jungle tree. DecorateWithCocoa
 * rolls a random float and, for values below 0.15, scans the tree's item grid for wood cells,
 * turning each into chunk coordinates by adding the tree position and offset. AddCocoa tries that
 * cell's four horizontal neighbours in a fixed order and places cocoa in the first one that
 * CheckAir reports as in-range air. The scan stops after the first placement.
 */
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Helpers;

namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree
{
    /// <summary>
    /// Generator of jungle tree.
    /// </summary>
    public partial class JungleTreeGenerator : TreeGenerator
    {
        #region Misc
        /// <summary>
        /// Returns a new three-element array on each call, with every entry true.
        /// </summary>
        private bool[] GetIsRotatable()
        {
            return new[] { true, true, true };
        }
        #endregion

        #region Decorators
        /// <summary>
        /// Decorate with cocoa.
        /// </summary>
        /// <param name="chunk">The chunk.</param>
        /// <param name="tree">Tree.</param>
        /// <param name="offset">Offset.</param>
        /// <param name="position">Position.</param>
        /// <param name="updated">Blocks to be updated (output).</param>
        protected void DecorateWithCocoa(TerrainChunk chunk, ItemId[,,] tree, int[] offset, Vector3i position,
            EvolvedBlocks updated)
        {
            var f = RandomManager.NextFloat();

            if (f < 0.15f)
            {
                var border0 = tree.GetLength(0);
                var border1 = tree.GetLength(1);
                var border2 = tree.GetLength(2);
                for (var x = 0; x < border0; x++)
                {
                    // y starts at 3, so the three lowest layers of the tree grid never get cocoa.
                    for (var y = 3; y < border1; y++)
                    {
                        for (var z = 0; z < border2; z++)
                        {
                            if (tree[x, y, z] != ItemId.Wood) continue;

                            var isAdded = AddCocoa(chunk,
                                x + position.X + offset[0],
                                y + position.Y + offset[1],
                                z + position.Z + offset[2],
                                updated);

                            // Stopping on the first success limits cocoa to one block per tree. A
                            // wood cell with no in-range air neighbour is skipped and the scan
                            // moves on.
                            if (isAdded) return;
                        }
                    }
                }
            }
        }

        private bool AddCocoa(TerrainChunk chunk, int x, int y, int z, EvolvedBlocks updated)
        {
            // The second value cycles with the position, e.g. wood at (5, 10, 7) gives (5+10+7) %
            // 3 = 1.
            var data = new BlockData(ItemId.Cocoa, (byte)((x + y + z) % 3), Direction.NorthWest, 0x0f, 7,
                Direction.NorthWest, 0);

            // Neighbours are tried in the order +x, -x, +z, -z. Each branch points the face toward
            // the placed side and the overlay back toward the wood.
            if (CheckAir(chunk, x + 1, y, z))
            {
                data.FaceDirection = Direction.East;
                data.OverlayDirection = Direction.West;
                SetBlockData(chunk, x + 1, y, z, data, updated);

                return true;
            }

            if (CheckAir(chunk, x - 1, y, z))
            {
                data.FaceDirection = Direction.West;
                data.OverlayDirection = Direction.East;
                SetBlockData(chunk, x - 1, y, z, data, updated);

                return true;
            }

            if (CheckAir(chunk, x, y, z + 1))
            {
                data.FaceDirection = Direction.North;
                data.OverlayDirection = Direction.South;
                SetBlockData(chunk, x, y, z + 1, data, updated);

                return true;
            }

            if (CheckAir(chunk, x, y, z - 1))
            {
                data.FaceDirection = Direction.South;
                data.OverlayDirection = Direction.North;
                SetBlockData(chunk, x, y, z - 1, data, updated);

                return true;
            }

            return false;
        }

        private bool CheckAir(TerrainChunk chunk, int x, int y, int z)
        {
            // Coordinates outside chunk range count as not air, so cocoa is never placed across a
            // chunk border.
            if (!TerrainChunk.IsInRange(x, y, z))
            {
                return false;
            }

            var item = chunk.GetBlock(x, y, z).ItemId;
            return item == ItemId.Air;
        }
        #endregion
    }
}
