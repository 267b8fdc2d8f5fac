/*
 * Writes and reads a Chunk as one file laid out in sections: metadata, blocks, lights, height map,
 * biomes, tile entities, chunk items and entities. Each section writer returns the bytes it wrote,
 * and the running offset places the next section, so reads must follow the same order. Deserialize
 * reads only through the biomes section. It reports Success or Failed and turns any exception into
 * Failed.
 */
using System;
using System.IO;
using WELDAZO.CraftLib;

using WELDAZO.TCraft.Serialization.Extensions;

namespace WELDAZO.TCraft.Serialization
{
    public static class SafeChunkSerializer
    {
        /// <summary>
        /// Written into the metadata and passed to the chunk-items writer; Deserialize reads a
        /// version back from the metadata.
        /// </summary>
        private const int Version = 9;

        public static void Serialize(Chunk chunk)
        {
            var blockBuffer = PoolManager.GetByteArray(ByteArraySize.SBlocks);
            var blocks = blockBuffer.Array;

            var buffer = PoolManager.GetByteArray(ByteArraySize.S400K);
            var buff = buffer.Array;

            var writeOffset = buff.SerializeChunkMetaData(0, chunk, Version);

            // Copying under SyncBlocks takes a consistent snapshot; the later block and
            // tile-entity sections use that copy, not the live array.
            lock (chunk.SyncBlocks)
            {
                chunk.Blocks.CopyFromBlocksArray(blocks, 0);
            }

            var tempBuffer = PoolManager.GetByteArray(ByteArraySize.S256K);
            writeOffset += buff.SerializeBlocks(writeOffset, blocks, chunk.Blocks.Length.GetBlocksArraySize(), tempBuffer.Array);
            writeOffset += buff.SerializeLights(writeOffset, chunk, tempBuffer.Array);
            writeOffset += buff.SerializeHeightMap(writeOffset, chunk);
            writeOffset += buff.SerializeBiomes(writeOffset, chunk);
            writeOffset += buff.SerializeTileEntities(writeOffset, chunk, blocks);
            writeOffset += buff.SerializeChunkItems(writeOffset, chunk, Version);
            writeOffset += buff.SerializeEntities(writeOffset, chunk);

            //Write to file
            string path = chunk.ChunkPath;
            // FileMode.Create truncates any existing file before the new sections are written.
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None, 1024))
            {
                file.Write(buff, 0, writeOffset);
                file.Flush();
            }
        }

        public static SerializationResult Deserialize(Chunk chunk)
        {
            var path = chunk.ChunkPath;

            try
            {
                //Read Data
                var classicBlocksBuffer = PoolManager.GetByteArray(ByteArraySize.SBlocks);
                var classicBlocksBufByte = classicBlocksBuffer.Array;
                var buffer = PoolManager.GetByteArray(ByteArraySize.S400K);
                var buff = buffer.Array;

                int read;
                using (var file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 1024))
                {
                    // One Read of at most 400 KiB; read then bounds every section reader below.
                    read = file.Read(buff, 0, buff.Length);
                }

                //Read meta-data
                var readOffset = buff.DeserializeChunkMetaData(0, chunk, out var version);
                // If nothing follows the metadata, the exception below makes the method return
                // Failed.
                if (readOffset >= read)
                {
                    throw new Exception("File is corrupted. It contains only metadata");
                }

                var tempBuffer = PoolManager.GetByteArray(ByteArraySize.S256K);

                readOffset += buff.DeserializeBlocks(readOffset, classicBlocksBufByte, chunk.Blocks.Length.GetBlocksArraySize(), read, tempBuffer.Array);
                lock (chunk.SyncBlocks)
                {
                    classicBlocksBufByte.CopyArrayToBlocks(chunk.Blocks, 0, chunk.Blocks.Length.GetBlocksArraySize());
                }

                readOffset += buff.DeserializeLights(readOffset, chunk, read, tempBuffer.Array);
                readOffset += buff.DeserializeHeightMap(readOffset, chunk, read);
                // Its return value isn't added to readOffset, because no later section is read.
                buff.DeserializeBiomes(readOffset, chunk, read);

                return SerializationResult.Success;
            }
            catch
            {
                return SerializationResult.Failed;
            }
        }
    }
}
