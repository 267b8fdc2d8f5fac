/*
 * Reads a count-prefixed list of block changes from a byte buffer, advancing an offset record by
 * record, and works out each change's chunk and in-chunk position from its world position. Tile
 * entity records follow a similar layout: position, byte length, then that many bytes. Both
 * counted readers return the bytes consumed, not the end offset.
 */
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft
{
    public class DiffController
    {
        public int Deserialize(byte[] buffer, int offset)
        {
            var dOffset = offset;

            dOffset += buffer.FromByteArray(dOffset, out int changesCount);

            for (var i = 0; i < changesCount; i++)
            {
                // ReadDiff returns the new absolute offset rather than a length, so this assigns
                // instead of adding.
                dOffset = ReadDiff(buffer, dOffset, out var diff);
                var v2i = BlockHelper.WorldToChunkPosition(diff.WorldPos);
                diff.ChunkPos = new Chunk2i(v2i.X, v2i.Y, 0);
                // Position relative to the chunk's origin at Z 0.
                diff.InChunkPos = diff.WorldPos - diff.ChunkPos.Pos.ToV3i(0);
            }

            return dOffset - offset;
        }

        public static unsafe int ReadDiff(byte[] source, int offset, out ChunkDiff diff)
        {
            diff = new ChunkDiff();

            offset += source.FromByteArray(offset, out Vector3i p);
            diff.WorldPos = p;
            offset += source.FromByteArray(offset, out long block);
            // Copies the long's raw bits into BlockData with no value conversion.
            diff.Block = *(BlockData*)&block;

            return offset;
        }

        public int DeserializeTileEntities(byte[] buffer, int offset)
        {
            var dOffset = offset;

            dOffset += buffer.FromByteArray(dOffset, out int tileEntitiesCount);

            for (var i = 0; i < tileEntitiesCount; i++)
            {
                dOffset += buffer.FromByteArray(dOffset, out Vector3i pos);
                // This length decides how many bytes the next read takes.
                dOffset += buffer.FromByteArray(dOffset, out int dataSize);
                dOffset += buffer.FromByteArray(dOffset, dataSize, out byte[] data);
            }

            return dOffset - offset;
        }
    }

    public class ChunkDiff
    {
        public Vector3i WorldPos;
        public Chunk2i ChunkPos;
        public Vector3i InChunkPos;
        public BlockData Block;
    }
}
