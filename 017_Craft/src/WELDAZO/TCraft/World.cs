/*
 * Wraps the terrain subsystem with chunk and block access by world position or by chunk-local
 * position, and carries the block-change event that other code subscribes to. Lookups that take no
 * dimension use the first player's dimension and return null when no player exists. The block
 * readers return air for a missing chunk, and GetBlockData also does so for a height outside
 * 0..127. Batches of changes are gathered into an EvolvedBlocks by the AddUpdatedBlock overloads
 * and then written chunk by chunk by UpdateBlockWithRender. The neighbour queries return either
 * resolved positions in loaded chunks or raw cell values around a centre.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;
using XCraft.Craft;

namespace WELDAZO.TCraft {
    /// <summary>
    /// Position of one changed block with its value before and after the change.
    /// </summary>
    public struct BlockChangeData {
        public Vector3i WorldBlockPos;
        public BlockData OldData;
        public BlockData NewData;

        public BlockChangeData(Vector3i worldBlockPos, BlockData oldData, BlockData newData) {
            WorldBlockPos = worldBlockPos;
            OldData = oldData;
            NewData = newData;
        }
    }

    public class World {
        /// <summary>
        /// Starts with an empty handler so it can be invoked without a null check. The three lists
        /// are indexed together, one entry per changed cell, which is how HopperManager reads them.
        /// </summary>
        public event Action<
            TerrainChunk,
            List<Vector3i>,
            List<BlockData>,
            List<BlockData>,
            bool
        > BlockChanged = delegate { };

        private readonly SubsystemTerrain _ssTerrain;

        public World(SubsystemTerrain ssTerrain) {
            _ssTerrain = ssTerrain;
        }

        /// <summary>
        /// Static, so it needs no World instance; it does nothing when the redstone subsystem has
        /// no manager.
        /// </summary>
        public static void PressPressurePlate(Vector3i worldPos, byte activationPower, SubsystemRedstone sr) {
            sr.RedstoneManager?.Activate(worldPos, activationPower);
        }

        /// <summary>
        /// The argument is passed on unchanged as chunk coordinates. The result is null when no
        /// player exists, because the dimension is taken from the first player.
        /// </summary>
        public TerrainChunk GetChunk(Vector2i worldPos) {
            var chunkPos = worldPos;
            var playersData = _ssTerrain.SubsystemPlayers.PlayersData;
            if (playersData.Count == 0) {
                return null;
            }

            var dimensionType = playersData[0].DimensionType;
            return GetChunk(chunkPos.X, chunkPos.Y, dimensionType);
        }

        public TerrainChunk GetChunk(Chunk2i worldPos) {
            return _ssTerrain.Terrain.GetChunkAtCell(worldPos.Pos.X, worldPos.Pos.Y);
        }

        public TerrainChunk GetChunk(Vector3i worldPos, DimensionType dimType) {
            var chunkPos = worldPos.WorldToChunkPosition();
            return GetChunk(chunkPos.X, chunkPos.Y, dimType);
        }

        /// <summary>
        /// Same first-player dimension rule as the Vector2i overload, applied after converting the
        /// world position to its chunk position.
        /// </summary>
        public TerrainChunk GetChunk(Vector3i worldPos) {
            var playersData = _ssTerrain.SubsystemPlayers.PlayersData;
            if (playersData.Count == 0) {
                return null;
            }

            var dimensionType = playersData[0].DimensionType;
            var chunkPos = worldPos.WorldToChunkPosition();
            return GetChunk(chunkPos.X, chunkPos.Y, dimensionType);
        }

        public TerrainChunk GetChunk(int x, int z, DimensionType dimensionType) {
            return GetChunk(new Chunk2i(x, z, (short) dimensionType));
        }

        /// <summary>
        /// Returns a new list, so chunks loaded or unloaded later do not change it.
        /// </summary>
        public List<Chunk2i> GetAllChunksPos() {
            return _ssTerrain.Terrain.Chunks.Select(x => x.WorldPos).ToList();
        }

        /// <summary>
        /// Reads through the chunk holding this position, and an absent chunk reads as air.
        /// </summary>
        public BlockData GetBlock(Vector3i worldPos) {
            var chunkPos = worldPos.WorldToChunkPosition();
            var chunk = GetChunk(chunkPos);
            var chunkArrayPos = worldPos.WorldToBlockArrayPos();
            if (chunk == null) {
                return new BlockData(ItemId.Air);
            }

            return chunk.GetBlock(chunkArrayPos.X, chunkArrayPos.Y, chunkArrayPos.Z);
        }

        /// <summary>
        /// Precondition: the chunk must be present, since there is no air fallback here as there is
        /// in GetBlock.
        /// </summary>
        public void SetBlock(Vector3i worldPos, BlockData data) {
            var chunkPos = worldPos.WorldToChunkPosition();
            var chunk = GetChunk(chunkPos);
            var chunkArrayPos = worldPos.WorldToBlockArrayPos();
            chunk.SetBlock(chunkArrayPos, data, false);
        }

        public void RiseOnBlockChanged(
            TerrainChunk chunk,
            List<Vector3i> worldBlockPos,
            List<BlockData> oldData,
            List<BlockData> newData,
            bool sendToNetwork
        ) {
            // With a null chunk nothing is raised, so subscribers only see changes that have a
            // known chunk.
            if (chunk == null) {
                return;
            }

            BlockChanged(chunk, worldBlockPos, oldData, newData, sendToNetwork);
        }

        #region Установка

        /// <summary>
        /// Полностью обновляет разные блоки в разных чанках
        /// </summary>
        public static bool UpdateBlockWithRender(EvolvedBlocks origin, bool updateCell = true, bool checkBlueprint = true) {
            // Returns false when there is nothing usable to write; otherwise it returns true, even
            // if no chunk had an entry in Blocks.
            if (origin == null || !origin.Success || origin.Chunks == null) {
                return false;
            }

            foreach (var chunk in origin.Chunks) {
                // Blocks is keyed by chunk origin, and a chunk without an entry has nothing to
                // write, so it is skipped.
                if (!origin.Blocks.TryGetValue(chunk.Origin, out var updatedBlocks)) {
                    continue;
                }

                var vecs = updatedBlocks.WorldPositions;
                chunk.SetBlock(vecs, updatedBlocks.NewBlocks, updateCell, checkBlueprint);
            }

            return true;
        }

        /// <summary>
        /// Добавить просмотренный блок в список (нет проверка на его корректность)
        /// </summary>
        public static void AddUpdatedBlock(ref EvolvedBlocks result, TerrainChunk chunk, Vector3i worldPos,
            BlockData oldBlock, BlockData newBlock) {
            // The result is created lazily, so callers can start from null, and an existing result
            // is marked successful again once a block is added.
            result ??= new EvolvedBlocks {Success = true};
            if (!result.Success) {
                result.Success = true;
            }

            result.AddUpdatedBlock(chunk, worldPos, oldBlock, newBlock);
        }

        public void AddUpdatedBlock(ref EvolvedBlocks result, Vector3i worldPos, BlockData oldBlock, BlockData newBlock) {
            // The chunk comes from GetChunk(Vector3i), so with no players it is null and is passed
            // on as null.
            var chunk = GetChunk(worldPos);
            AddUpdatedBlock(ref result, chunk, worldPos, oldBlock, newBlock);
        }

        public void AddUpdatedBlock(ref EvolvedBlocks result, Vector3i worldPos, BlockData newBlock) {
            // The old value is read from the world before anything is written, so the pair records
            // what the cell held at this moment.
            var oldBlock = GetBlock(worldPos);
            AddUpdatedBlock(ref result, worldPos, oldBlock, newBlock);
        }

        public void AddUpdatedBlock(ref EvolvedBlocks result, IEnumerable<BlockDataPosition> blocks, BlockData oldBlock,
            BlockData newBlock) {
            // Every position in blocks gets the same old and new value, and each uses the chunk
            // its entry already carries.
            foreach (var block in blocks) {
                AddUpdatedBlock(ref result, block.Chunk, block.WorldPos, oldBlock, newBlock);
            }
        }

        /// <summary>
        /// Получить блок из любой позиции и если он находится вне чанка, то из другого чанка
        /// </summary>
        public BlockDataPosition GetBlockDataPosition(Vector3i position, bool fillPositions = false) {
            // The position is split once into chunk position and in-chunk offset, so the chunk
            // lookup and InChunkPos use the same split.
            var positionInfo = position.GetWorldPositionInfo();
            var chunk = GetChunk(positionInfo.ChunkPos);

            if (chunk is null) {
                // Without fillPositions an unloaded position returns default and loses even
                // WorldPos; with it, the position and offset are kept and only Chunk is null.
                return fillPositions
                    ? new BlockDataPosition {
                        WorldPos = position,
                        Chunk = null,
                        InChunkPos = positionInfo.InChunkPos
                    }
                    : default;
            }

            return new BlockDataPosition {
                WorldPos = position,
                Chunk = chunk,
                InChunkPos = positionInfo.InChunkPos
            };
        }

        /// <summary>
        /// Получить блок из чанка и внутренней позиции относительно чанка
        /// </summary>
        public BlockDataPosition GetBlockDataPosition(TerrainChunk chunk, Vector3i localPos) {
            // chunk.Origin supplies the X and Z offsets, and Y is taken from localPos as it is.
            var worldPos = new Vector3i(chunk.Origin.X + localPos.X, localPos.Y, chunk.Origin.Y + localPos.Z);
            if (TerrainChunk.IsInRange(localPos)) {
                return new BlockDataPosition {WorldPos = worldPos, Chunk = chunk, InChunkPos = localPos};
            }

            // Heights outside 0..127 belong to no chunk, so the result carries a null chunk and a
            // zero offset.
            if (localPos.Y is < 0 or >= 128) {
                return new BlockDataPosition {WorldPos = worldPos, Chunk = null, InChunkPos = Vector3i.Zero};
            }

            // Walks one 16-wide chunk per step, first along X and then along Z, so offsets several
            // chunks away work. Example: localPos (-3, 10, 18) ends in the left neighbour's
            // forward neighbour at (13, 10, 2).
            var targetChunk = chunk;
            var toX = localPos.X;
            while (toX < 0 && targetChunk != null) {
                toX += 16;
                targetChunk = targetChunk.GetLeftNeighbor;
            }

            while (toX >= 16 && targetChunk != null) {
                toX -= 16;
                targetChunk = targetChunk.GetRightNeighbor;
            }

            // A missing neighbour anywhere along the walk gives a null chunk.
            if (targetChunk == null) {
                return new BlockDataPosition {WorldPos = worldPos, Chunk = null, InChunkPos = Vector3i.Zero};
            }

            var toZ = localPos.Z;
            while (toZ < 0 && targetChunk != null) {
                toZ += 16;
                targetChunk = targetChunk.GetBackNeighbor;
            }

            while (toZ >= 16 && targetChunk != null) {
                toZ -= 16;
                targetChunk = targetChunk.GetForwardNeighbor;
            }

            if (targetChunk == null) {
                return new BlockDataPosition {WorldPos = worldPos, Chunk = null, InChunkPos = Vector3i.Zero};
            }

            return new BlockDataPosition {
                WorldPos = worldPos,
                Chunk = targetChunk,
                InChunkPos = new Vector3i(toX, localPos.Y, toZ)
            };
        }

        public BlockData GetBlockData(Vector3i position) {
            var dataInfo = GetBlockDataPosition(position);
            // Returns air for an unloaded chunk and for a height outside 0..127, both checked
            // before the chunk is read.
            if (dataInfo.Chunk is null || position.Y is < 0 or >= 128) {
                return new BlockData(ItemId.Air);
            }

            return dataInfo.Chunk.GetBlock(dataInfo.InChunkPos);
        }

        public static BlockData GetBlockData(TerrainChunk chunk, Vector3i localPos) {
            if (TerrainChunk.IsInRange(localPos)) {
                return chunk.GetBlock(localPos);
            }

            if (localPos.Y is < 0 or >= 128) {
                return new BlockData(ItemId.Air);
            }

            // Unlike the chunk-walking GetBlockDataPosition, this crosses at most one chunk per
            // axis, so localPos.X and Z must lie within -16..31. Example: (17, 5, -1) reads (1, 5,
            // 15) in the right neighbour's back neighbour.
            var targetChunk = chunk;
            var toX = localPos.X;
            if (toX < 0) {
                toX += 16;
                targetChunk = targetChunk.GetLeftNeighbor;
            }
            else if (toX >= 16) {
                toX -= 16;
                targetChunk = targetChunk.GetRightNeighbor;
            }

            // A missing neighbour reads as air, as does a height out of range.
            if (targetChunk == null) {
                return new BlockData(ItemId.Air);
            }

            var toZ = localPos.Z;
            if (toZ < 0) {
                toZ += 16;
                targetChunk = targetChunk.GetBackNeighbor;
            }
            else if (toZ >= 16) {
                toZ -= 16;
                targetChunk = targetChunk.GetForwardNeighbor;
            }

            if (targetChunk == null) {
                return new BlockData(ItemId.Air);
            }

            return targetChunk.GetBlock(toX, localPos.Y, toZ);
        }

        #endregion

        #region Обновление соседних блоков

        /// <summary>
        /// Получить список 4х блоков рядом, если не позволяют границы чанка возвращает 0 каждый
        /// </summary>
        public BlockDataPosition[] GetBlocksAroundCurrent(Vector3i worldPos) {
            // Entries come in the order +X, -X, -Z, +Z. cur is built with fillPositions so its
            // WorldPos is kept even when unloaded, while a neighbour in an unloaded chunk comes
            // back as default.
            var result = new BlockDataPosition[4];
            var cur = GetBlockDataPosition(worldPos, true);
            result[0] = GetBlockDataPosition(new Vector3i(cur.WorldPos.X + 1, cur.WorldPos.Y, cur.WorldPos.Z));
            result[1] = GetBlockDataPosition(new Vector3i(cur.WorldPos.X - 1, cur.WorldPos.Y, cur.WorldPos.Z));
            result[2] = GetBlockDataPosition(new Vector3i(cur.WorldPos.X, cur.WorldPos.Y, cur.WorldPos.Z - 1));
            result[3] = GetBlockDataPosition(new Vector3i(cur.WorldPos.X, cur.WorldPos.Y, cur.WorldPos.Z + 1));
            return result;
        }

        /// <summary>
        /// Получить соседние блоки со всех сторон
        /// </summary>
        public void GetNeighborsBlocksAroundCurrent(List<BlockDataPosition> blocks, Vector3i worldPos,
            Vector3i radiusCount) {
            // The list is cleared first, so it stays empty when the centre chunk is missing or
            // does not have the expected origin.
            blocks.Clear();
            var chunkPos = worldPos.WorldToChunkPosition();
            var chunk = GetChunk(chunkPos);
            if (chunk is null || chunk.Origin != chunkPos) {
                return;
            }

            // Scans the box of (2r+1) cells per axis around worldPos, leaving out the centre. A
            // radius of (1,1,1) gives up to 26 entries, fewer where chunks are not loaded, and a
            // negative radius component makes the box empty.
            for (var x = -radiusCount.X; x <= radiusCount.X; x++) {
                for (var y = -radiusCount.Y; y <= radiusCount.Y; y++) {
                    for (var z = -radiusCount.Z; z <= radiusCount.Z; z++) {
                        var worldAround = new Vector3i(worldPos.X + x, worldPos.Y + y, worldPos.Z + z);
                        if (worldAround == worldPos) {
                            continue;
                        }

                        var block = GetBlockDataPosition(worldAround);
                        if (block.Chunk is null) {
                            continue;
                        }

                        blocks.Add(block);
                    }
                }
            }
        }

        /// <summary>
        /// Получить соседние блоки со всех сторон, без проверки чанков
        /// </summary>
        public void GetNeighborsBlocksAroundCurrent(List<BlockInfo> blocks, Vector3i worldPos,
            Vector3i radiusCount) {
            // No chunk checks: the raw cell value is read for every offset, so a radius of (1,0,1)
            // always yields exactly 8 entries, with x outermost and z innermost.
            blocks.Clear();
            for (var x = -radiusCount.X; x <= radiusCount.X; x++) {
                for (var y = -radiusCount.Y; y <= radiusCount.Y; y++) {
                    for (var z = -radiusCount.Z; z <= radiusCount.Z; z++) {
                        if (x == 0 && y == 0 && z == 0) {
                            continue;
                        }

                        var worldAround = new Vector3i(worldPos.X + x, worldPos.Y + y, worldPos.Z + z);
                        var val = _ssTerrain.Terrain.GetCellValue(worldAround);
                        blocks.Add(new BlockInfo {Value = val, Pos = worldAround});
                    }
                }
            }
        }

        #endregion
    }
}
