using System;
using System.IO;
using System.Runtime.InteropServices;
using Core;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Serialization;
using XCraft.Craft.WorldConverter;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public partial class ConverterTests
    {
        private static string TempPath(string name)
        {
            var directory = Path.Combine(Path.GetTempPath(), "convert-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            return Path.Combine(directory, name);
        }

        private static Chunk SavedChunk(string path)
        {
            var chunk = new Chunk { ChunkPath = path, WorldPos = new Chunk2i(-3, 5, 1), BiomeInitedCounter = 15, _hasVillage = 1, _biomeId = 7 };
            chunk.Blocks[0] = new BlockData(ItemId.Bedrock);
            chunk.Blocks[300] = new BlockData(ItemId.Cobblestone, 2);
            chunk.Blocks[chunk.Blocks.Length - 1] = new BlockData(ItemId.Glowstone) { StateData = 9 };
            chunk.GetLightDatas()[300].SetByte(0xC5);
            chunk._heightMap[18] = 64;
            chunk.Biomes[255] = 4;
            SafeChunkSerializer.Serialize(chunk);
            return chunk;
        }

        [Fact]
        public void OldChunkFilesBecomeTheWorldsChunksWithTheirBlocks()
        {
            WorldInfo world = PlayTests.NewWorld("ConverterTestsChunks");
            string unity = Storage.GetSystemPath(world.GetUnityPath());
            try
            {
                var chunk = new Chunk { ChunkPath = Path.Combine(unity, "c.16.-16.scs") };
                // Cells are y*256 + x*16 + z: x 4, y 120, z 12 of the chunk at 16, -16; all else is air.
                chunk.Blocks[120 * 256 + 4 * 16 + 12] = new BlockData(ItemId.Dirt);
                SafeChunkSerializer.Serialize(chunk);
                // A second file cut short: the safe reader refuses it, and no chunk is made from it.
                var bytes = File.ReadAllBytes(chunk.ChunkPath);
                File.WriteAllBytes(Path.Combine(unity, "c.32.-16.scs"), bytes.AsSpan(0, bytes.Length / 2).ToArray());
                GameManager.LoadProject(world);
                SubsystemTerrain terrain = GameManager.Project.SSTerrain;

                TCraftWorldConverter.ConvertFromTCraft(terrain);

                TerrainChunk converted = terrain.LoadChunk(1, -1);
                Assert.Equal((int)ItemId.Dirt, Terrain.ExtractContents(converted.GetCellValueFast(4, 120, 12)));
                Assert.Equal(0, Terrain.ExtractContents(converted.GetCellValueFast(4, 1, 12)));
                Assert.False(File.Exists(Storage.GetSystemPath(Storage.CombinePaths(world.DirectoryName, "c.32.-16.xc"))));
                Assert.Empty(Directory.GetFiles(unity));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void SafeChunkIsReadBackAsItWasWritten()
        {
            var saved = SavedChunk(TempPath("c.-3.5.scs"));
            var read = new Chunk { ChunkPath = saved.ChunkPath };

            Assert.Equal(SerializationResult.Success, SafeChunkSerializer.Deserialize(read));
            Assert.Equal(saved.WorldPos, read.WorldPos);
            Assert.Equal((15, 1, 7), (read.BiomeInitedCounter, read._hasVillage, read._biomeId));
            Assert.Equal(saved.Blocks, read.Blocks);
            Assert.Equal(saved.GetLightDatas(), read.GetLightDatas());
            Assert.Equal(saved._heightMap, read._heightMap);
            Assert.Equal(saved.Biomes, read.Biomes);
        }

        [Fact]
        public void DamagedSafeChunkIsRefused()
        {
            var path = SavedChunk(TempPath("c.0.0.scs")).ChunkPath;
            var bytes = File.ReadAllBytes(path);

            File.WriteAllBytes(path, bytes.AsSpan(0, bytes.Length / 2).ToArray());
            Assert.Equal(SerializationResult.Failed, SafeChunkSerializer.Deserialize(new Chunk { ChunkPath = path }));

            // Only the metadata: version, origin, dimension and four ints.
            File.WriteAllBytes(path, bytes.AsSpan(0, 30).ToArray());
            Assert.Equal(SerializationResult.Failed, SafeChunkSerializer.Deserialize(new Chunk { ChunkPath = path }));
        }

        [Fact]
        public void ChunkDiffIsReadWithItsPositionAndBlock()
        {
            var buffer = new byte[20];
            var block = new BlockData(ItemId.Cobblestone, 2) { StateData = 9 };
            new Vector3i(17, 70, -3).ToByteArray(buffer, 0);
            MemoryMarshal.Write(buffer.AsSpan(12), in block);

            Assert.Equal(20, DiffController.ReadDiff(buffer, 0, out ChunkDiff diff));
            Assert.Equal(new Vector3i(17, 70, -3), diff.WorldPos);
            Assert.Equal(block, diff.Block);
        }
    }
}
