/*
 * Holds one chunk column's data in memory: a 16×128×16 grid of blocks and light values, 16×16
 * biome and height maps, a file path and some generation counters. Chunklet only supplies the
 * 16×16×16 section sizes, and CHUNKLET_COUNT sections of 16 stack to SIZE_Y, which is 128.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Chunks;
using Chunk2i = WELDAZO.CraftLib.Chunk2i;

namespace WELDAZO.TCraft.Serialization
{
    public class Chunk
    {
        public const byte CHUNKLET_COUNT = 8;
        public const byte SIZE_X_BITS = 4;
        public const byte SIZE_Y_BITS = 7;
        public const byte SIZE_Z_BITS = 4;
        /// <summary>
        /// 8 bits is SIZE_X_BITS plus SIZE_Z_BITS, giving 256 columns; this matches the lengths of
        /// _heightMap and Biomes.
        /// </summary>
        public const byte SIZE_XZ_BITS = 8;
        public const int SIZE_X = 1 << SIZE_X_BITS;
        public const int SIZE_Y = 1 << SIZE_Y_BITS;
        public const int SIZE_Z = 1 << SIZE_Z_BITS;

        /// <summary>
        /// 16 × 128 × 16 = 32768 blocks.
        /// </summary>
        public const int BLOCKS_COUNT = SIZE_X*SIZE_Y*SIZE_Z;
        /// <summary>
        /// Four bytes per block, which is 131072 bytes. ChunkSerializer.Deserialize pins this array
        /// as the native store memory.
        /// </summary>
        public byte[] ChunkSerializerBuff = new byte[SIZE_X * SIZE_Y * SIZE_Z * 4];
        public Chunk2i _worldPos;
        public int[] _heightMap = new int[256];

        /// <summary>
        /// SafeChunkSerializer locks this object while copying Blocks in or out, so the copy isn't
        /// mixed with concurrent edits.
        /// </summary>
        public readonly object SyncBlocks = new object();
        public BlockData[] Blocks = new BlockData[SIZE_X*SIZE_Y*SIZE_Z];
        public byte[] Biomes = new byte[SIZE_X*SIZE_Z];
        public string ChunkPath;

        private LightData[] _actualLight = new LightData[SIZE_X*SIZE_Y*SIZE_Z];
        public int BiomeInitedCounter;
        public int _hasVillage;
        public int _biomeId;

        public Chunk2i WorldPos
        {
            get => _worldPos;
            set { _worldPos = value; }
        }

        public int WaterHeight { get; set; }

        public LightData[] GetLightDatas() => _actualLight;
    }

    public class Chunklet
    {
        public const byte SIZE_X_BITS = 4;
        public const byte SIZE_Y_BITS = 4;
        public const byte SIZE_Z_BITS = 4;
        public const int SIZE_X = 1 << SIZE_X_BITS;
        public const int SIZE_Y = 1 << SIZE_Y_BITS;
        public const int SIZE_Z = 1 << SIZE_Z_BITS;
        public const int BLOCKS_COUNT = SIZE_X * SIZE_Y * SIZE_Z;
    }
}
