using System;
using System.IO;
using System.Runtime.InteropServices;
using K4os.Compression.LZ4;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.TCraft.Serialization.Extensions
{
    /// <summary>
    /// The sections of a safe chunk file, written one after another into a buffer. Each writer and
    /// reader returns the bytes it took. Blocks and lights are LZ4 blocks after their encoded size;
    /// a reader never reads past the file's byte count and throws on a section that does not fit
    /// (a count of -1, as a level's blueprint passes, gives no bound).
    /// </summary>
    public static class ChunkSerializerExtensions
    {
        /// <summary> version, origin, dimension, biome counter, village, biome id, water height </summary>
        public static int SerializeChunkMetaData(this byte[] buff, int offset, Chunk chunk, int version)
        {
            var start = offset;
            offset += version.ToByteArray(buff, offset);
            offset += chunk.WorldPos.Pos.X.ToByteArray(buff, offset);
            offset += chunk.WorldPos.Pos.Y.ToByteArray(buff, offset);
            offset += chunk.WorldPos.Dimension.ToByteArray(buff, offset);
            offset += chunk.BiomeInitedCounter.ToByteArray(buff, offset);
            offset += chunk._hasVillage.ToByteArray(buff, offset);
            offset += chunk._biomeId.ToByteArray(buff, offset);
            offset += chunk.WaterHeight.ToByteArray(buff, offset);
            return offset - start;
        }

        public static int DeserializeChunkMetaData(this byte[] buff, int offset, Chunk chunk, out int version)
        {
            var start = offset;
            offset += buff.FromByteArray(offset, out version);
            offset += buff.FromByteArray(offset, out int x);
            offset += buff.FromByteArray(offset, out int z);
            offset += buff.FromByteArray(offset, out short dimension);
            chunk.WorldPos = new Chunk2i(x, z, dimension);
            offset += buff.FromByteArray(offset, out chunk.BiomeInitedCounter);
            offset += buff.FromByteArray(offset, out chunk._hasVillage);
            offset += buff.FromByteArray(offset, out chunk._biomeId);
            offset += buff.FromByteArray(offset, out int waterHeight);
            chunk.WaterHeight = waterHeight;
            return offset - start;
        }

        public static int SerializeBlocks(this byte[] buff, int offset, byte[] blocks, int blocksSize, byte[] tempBuffer)
        {
            return buff.Encode(offset, blocks, blocksSize);
        }

        public static int DeserializeBlocks(this byte[] buff, int offset, byte[] blocks, int blocksSize, int read, byte[] tempBuffer)
        {
            return buff.Decode(offset, read, blocks, blocksSize);
        }

        /// <summary> One byte a cell; tempBuffer holds them while they are encoded or decoded. </summary>
        public static int SerializeLights(this byte[] buff, int offset, Chunk chunk, byte[] tempBuffer)
        {
            var lights = MemoryMarshal.AsBytes(chunk.GetLightDatas().AsSpan());
            lights.CopyTo(tempBuffer);
            return buff.Encode(offset, tempBuffer, lights.Length);
        }

        public static int DeserializeLights(this byte[] buff, int offset, Chunk chunk, int read, byte[] tempBuffer)
        {
            var lights = MemoryMarshal.AsBytes(chunk.GetLightDatas().AsSpan());
            var size = buff.Decode(offset, read, tempBuffer, lights.Length);
            tempBuffer.AsSpan(0, lights.Length).CopyTo(lights);
            return size;
        }

        public static int SerializeHeightMap(this byte[] buff, int offset, Chunk chunk)
        {
            var heightMap = MemoryMarshal.AsBytes(chunk._heightMap.AsSpan());
            heightMap.CopyTo(buff.AsSpan(offset));
            return heightMap.Length;
        }

        public static int DeserializeHeightMap(this byte[] buff, int offset, Chunk chunk, int read)
        {
            var heightMap = MemoryMarshal.AsBytes(chunk._heightMap.AsSpan());
            CheckFits(offset, heightMap.Length, read);
            buff.AsSpan(offset, heightMap.Length).CopyTo(heightMap);
            return heightMap.Length;
        }

        public static int SerializeBiomes(this byte[] buff, int offset, Chunk chunk)
        {
            return chunk.Biomes.ToByteArray(buff, offset);
        }

        public static int DeserializeBiomes(this byte[] buff, int offset, Chunk chunk, int read)
        {
            CheckFits(offset, chunk.Biomes.Length, read);
            Array.Copy(buff, offset, chunk.Biomes, 0, chunk.Biomes.Length);
            return chunk.Biomes.Length;
        }

        /// <summary> A chunk of the old format holds no tile entities: their count, 0. </summary>
        public static int SerializeTileEntities(this byte[] buff, int offset, Chunk chunk, byte[] blocks)
        {
            return 0.ToByteArray(buff, offset);
        }

        /// <summary> A chunk of the old format holds no dropped items: their count, 0. </summary>
        public static int SerializeChunkItems(this byte[] buff, int offset, Chunk chunk, int version)
        {
            return 0.ToByteArray(buff, offset);
        }

        /// <summary> A chunk of the old format holds no entities: their count, 0. </summary>
        public static int SerializeEntities(this byte[] buff, int offset, Chunk chunk)
        {
            return 0.ToByteArray(buff, offset);
        }

        private static int Encode(this byte[] buff, int offset, byte[] source, int length)
        {
            var encoded = LZ4Codec.Encode(source, 0, length, buff, offset + 4, buff.Length - offset - 4);
            if (encoded < 0)
                throw new InvalidDataException($"Can't encode {length} bytes of the chunk");
            encoded.ToByteArray(buff, offset);
            return 4 + encoded;
        }

        private static int Decode(this byte[] buff, int offset, int read, byte[] target, int length)
        {
            CheckFits(offset, 4, read);
            buff.FromByteArray(offset, out int encoded);
            CheckFits(offset + 4, encoded, read);
            if (LZ4Codec.Decode(buff, offset + 4, encoded, target, 0, length) != length)
                throw new InvalidDataException($"File is corrupted. Can't decode {length} bytes of the chunk");
            return 4 + encoded;
        }

        private static void CheckFits(int offset, int length, int read)
        {
            if (length < 0 || read >= 0 && length > read - offset)
                throw new InvalidDataException("File is corrupted. A section runs past the end of the file");
        }
    }
}
