/*
 * Converts a world between this game's own chunk storage and TCraft files held in a "unity" folder
 * inside the world directory. ConvertFromTCraft lists the files directly in that folder and first
 * registers furniture designs from .json and .fi files. It then decodes .rcs and .scs chunks into
 * one reused Chunk and copies each cell into one reused TerrainChunk through that block's own
 * converter. Each converted chunk is saved, and at the end every listed file is deleted.
 * ConvertToTCraft recreates the folder, writes each .xc chunk from the world directory as a .scs
 * file, and then writes the furniture designs, their icons and a list.bin of ids. Chunk
 * coordinates travel in file names as two signed integers joined by a dot, and a "cn." marker
 * selects the Nether.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Chunks;
using WELDAZO.TCraft.Serialization;
using XCraft.Craft.Game.Subsystems.Furniture;
using WELDAZO.TCraft.Serialization.Furniture;
using Core;

namespace XCraft.Craft.WorldConverter
{
    public static class TCraftWorldConverter
    {
        private static readonly IXCraftLogger _logger;

        static TCraftWorldConverter()
        {
            _logger = LoggerFactory.GetLogger<GameLoadingScreen>("TCraftWorldConverter");
        }

        /// <summary>
        /// If the "unity" folder is missing, Directory.GetFiles throws and nothing is converted.
        /// The same file list drives the furniture pass, the chunk pass and the deletion.
        /// </summary>
        public static void ConvertFromTCraft(SubsystemTerrain terrainSubsystem)
        {
            string path = Storage.GetSystemPath(terrainSubsystem.SubsystemGameInfo.DirectoryName + "/unity");
            string[] files = System.IO.Directory.GetFiles(path);
            ConvertFromTCraftFurniture(files, terrainSubsystem);
            ConvertFromTCraftChunks(files, terrainSubsystem);
            // Files are deleted whether or not their conversion succeeded; subfolders are not
            // listed and so are left untouched.
            foreach (string file in files)
            {
                File.Delete(file);
            }
        }

        private static void ConvertFromTCraftFurniture(IEnumerable<string> files, SubsystemTerrain subsystemTerrain)
        {
            SubsystemFurnitureBlockBehavior subsystem = subsystemTerrain.SubsystemFurnitureBlockBehavior;
            foreach (string file in files)
            {
                try
                {
                    FurnitureInfo info = null;
                    // Both checks are substring tests on the full path, not extension tests; when
                    // a path matches both, the .fi reader runs second and its result is the one
                    // used.
                    if (file.Contains(".json"))
                    {
                        info = FurnitureSerializerV1.LoadInfo(file);
                    }

                    if (file.Contains(".fi"))
                    {
                        info = FurnitureSerializerV2.LoadInfo(file);
                    }

                    // A design is added only if no existing non-null design has the same Id, so
                    // repeated ids from either format are dropped after the first.
                    if (info != null && subsystem.FurnitureDesigns.All(s => s == null || s.FurnitureInfo.Id != info.Id))
                    {
                        var design = new FurnitureDesign(info);
                        subsystem.SetDesign(design);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Error convert furniture");
                }
            }
        }

        private static void ConvertFromTCraftChunks(IEnumerable<string> files, SubsystemTerrain terrainSubsystem)
        {
            // Both chunk objects are reused across all files; target's origin, path and dimension
            // are reset for each file before it is written.
            var source = new Chunk();
            var target = new TerrainChunk(0, 0, terrainSubsystem, DimensionType.Upper);

            foreach (string file in files)
            {
                // For example, "c.3.-2.scs" gives version 2, and a name with neither marker is
                // skipped without logging.
                int requiredVersion = file.Contains(".rcs") ? 1 : file.Contains(".scs") ? 2 : -1;
                if (requiredVersion == -1)
                {
                    continue;
                }

                try
                {
                    source.ChunkPath = file;
                    if (requiredVersion == 1)
                    {
                        ChunkSerializer.Deserialize(source);
                    }
                    else
                    {
                        // A file the safe reader refuses is logged and skipped, so no chunk is
                        // saved from what the source chunk held before.
                        try
                        {
                            if (SafeChunkSerializer.Deserialize(source) == SerializationResult.Failed)
                            {
                                _logger.LogError("Error convert chunk");
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Unlike a Failed result, an exception here is logged without
                            // continue, so the steps below still run on source as it stands.
                            _logger.LogError(ex, "Error convert chunk");
                        }
                    }

                    // The regex takes the first two dot-joined integers, each allowing a leading
                    // minus; "c.3.-2.scs" gives x = 3 and z = −2. If a name has no such pair,
                    // int.Parse throws and the outer catch logs the error.
                    var match = Regex.Match(Path.GetFileName(file), @"(-??\d+)\.(-??\d+)");
                    int x = int.Parse(match.Groups[1].Value);
                    int z = int.Parse(match.Groups[2].Value);
                    target.Origin = new Vector2i(x, z);
                    target.ChunkPath = "";
                    // Any path containing "cn." is treated as Nether; everything else is treated
                    // as the upper world.
                    target.DimensionType = file.Contains("cn.") ? DimensionType.Nether : DimensionType.Upper;

                    ConvertFromTCraftChunk(source, target, terrainSubsystem);

                    terrainSubsystem.TerrainSerializer.SaveChunkBlocks(target);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Error convert chunk");
                }
            }
        }

        private static unsafe void ConvertFromTCraftChunk(Chunk source, TerrainChunk target, SubsystemTerrain subsystemTerrain)
        {
            fixed (BlockData* pBlocks = source.Blocks)
            {
                BlockData* p = pBlocks;
                int length = source.Blocks.Length;
                for (int i = 0; i < length; i++)
                {
                    // The id is narrowed to 16 signed bits before it indexes the block table.
                    int itemId = (short)p->ItemId;
                    Block block = BlocksManager.Blocks[itemId];
                    // The cell layout is y in bits 8 and up, x in bits 4–7 and z in bits 0–3; for
                    // example, i = 291 gives x = 2, y = 1 and z = 3.
                    int x = (i >> 4) & 15;
                    int y = i >> 8;
                    int z = i & 15;
                    block.ConvertBlockFromTCraftChunkFile(p, x, y, z, subsystemTerrain, target);
                    p++;
                }
            }
        }

        public static void ConvertToTCraft(SubsystemTerrain terrain, ComponentPlayer componentPlayer)
        {
            string gameRootPath = Storage.GetSystemPath(terrain.SubsystemGameInfo.DirectoryName);
            string exportPath = Storage.CombinePaths(gameRootPath, "unity");

            // Any earlier export is removed first so that stale chunk or furniture files are not
            // mixed into the new one.
            if (Directory.Exists(exportPath))
            {
                Directory.Delete(exportPath, true);
            }

            Directory.CreateDirectory(exportPath);

            string[] fileEntries = Directory.GetFiles(gameRootPath);
            // Only files directly in the world directory are examined; if there are none, no
            // furniture is exported either.
            if (fileEntries.Length == 0)
            {
                return;
            }
            ConvertToTCraftChunk(terrain, exportPath, fileEntries);
            ConvertToTCraftFurniture(terrain.SubsystemFurnitureBlockBehavior, exportPath, terrain, componentPlayer);
        }

        private static void ConvertToTCraftFurniture(SubsystemFurnitureBlockBehavior furnitureBlockBehavior, string exportPath,
            SubsystemTerrain terrain, ComponentPlayer componentPlayer)
        {
            var allFurniture = furnitureBlockBehavior.FurnitureDesigns
                .Where(s => s?.FurnitureInfo != null).ToArray();

            if (allFurniture.Length == 0)
            {
                return;
            }

            exportPath += "/furniture";

            if (Directory.Exists(exportPath))
            {
                Directory.Delete(exportPath, true);
            }

            Directory.CreateDirectory(exportPath);

            var bytes = new List<byte>();
            foreach (FurnitureDesign furnitureDesign in allFurniture)
            {
                try
                {
                    FurnitureInfo furnitureInfo = furnitureDesign.FurnitureInfo;
                    furnitureDesign.CreateFurnitureIconFile(terrain, componentPlayer, exportPath);
                    File.WriteAllBytes($"{exportPath}/{furnitureInfo.Id}.fi", furnitureInfo.Serialize());
                    // The id is recorded only after both the icon and the .fi file have been
                    // written. It is truncated to a byte, so an id of 300 is listed as 44.
                    bytes.Add((byte)furnitureInfo.Id);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Error convert furniture");
                }
            }

            ConvertToTCraftFurnitureIds(bytes, exportPath);
        }

        private static void ConvertToTCraftFurnitureIds(IReadOnlyList<byte> ids, string exportPath)
        {
            // The layout is one count byte followed by one byte per id; for example, ids 4, 7 and
            // 9 give [3, 4, 7, 9]. The count is also truncated to a byte.
            var bytes = new byte[1 + ids.Count];
            int numBytesWritten = ByteConverter.ToByteArray((byte)ids.Count, bytes, 0);
            for (int i = 0; i < ids.Count; i++)
            {
                numBytesWritten += ByteConverter.ToByteArray(ids[i], bytes, numBytesWritten);
            }

            File.WriteAllBytes(exportPath + "/list.bin", bytes);
        }

        private static void ConvertToTCraftChunk(SubsystemTerrain terrain, string exportPath, IEnumerable<string> fileEntries)
        {
            var source = new TerrainChunk(0, 0, terrain, DimensionType.Upper);
            var target = new Chunk();
            foreach (string item in fileEntries)
            {
                if (!item.Contains(".xc"))
                {
                    continue;
                }

                var match = Regex.Match(Path.GetFileName(item), @"(-??\d+)\.(-??\d+)");
                int x = int.Parse(match.Groups[1].Value);
                int z = int.Parse(match.Groups[2].Value);
                source.Origin = new Vector2i(x, z);
                source.ChunkPath = "";
                source.DimensionType = item.Contains("cn.") ? DimensionType.Nether : DimensionType.Upper;
                terrain.TerrainSerializer.LoadChunkBlocks(source);
                string prefix = (int)source.DimensionType == (int)DimensionType.Upper ? "/c." : "/cn.";
                // Origin.Y holds the z coordinate, so origin (3, −2) in the upper world is written
                // as "c.3.-2.scs", which the import regex parses back to x = 3 and z = −2 and
                // reads as version 2.
                target.ChunkPath = exportPath + prefix + source.Origin.X + "." + source.Origin.Y + ".scs";
                target.WorldPos = new Chunk2i(source.Origin, (short)source.DimensionType);
                target.BiomeInitedCounter = 15;
                target._biomeId = source._biomeId;
                target._hasVillage = source._hasVillage;
                ConvertToTCraftChunk(target, source);
                SafeChunkSerializer.Serialize(target);
            }
        }

        private static unsafe void ConvertToTCraftChunk(Chunk trg, TerrainChunk src)
        {
            trg.BiomeInitedCounter = 15;
            var emptyBlockData = new BlockData(0, 0);
            fixed (BlockData* pBlocks = trg.Blocks)
            fixed (LightData* pLights = trg.GetLightDatas())
            {
                BlockData* p = pBlocks;
                byte* pl = (byte*)pLights;
                int length = trg.Blocks.Length;
                for (int i = 0; i < length; i++)
                {
                    int x = (i >> 4) & 15;
                    int y = i >> 8;
                    int z = i & 15;
                    int value = src.GetCellValueFast(x, y, z);
                    int contentsValue = Terrain.ExtractContents(value);
                    Block block = BlocksManager.Blocks[contentsValue];
                    *p = emptyBlockData;
                    block.ToTCraft(value, p);
                    int light = Terrain.ExtractLight(value);
                    *pl = (byte)(light | (light << 4));
                    p++;
                    pl++;
                }
            }
        }
    }
}
