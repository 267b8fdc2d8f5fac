/*
 * Saves and loads Blueprint objects as binary .bp2 files, and falls back to the legacy .bp reader
 * when loading. Each file holds a metadata header followed by the blocks array compressed with
 * LZ4. Serialize picks a directory from the blueprint's Uid and shared category, then
 * SerializeInternal writes the header through SerializeMetaData and appends the raw block length,
 * the encoded size and the encoded bytes. Deserialize finds a file by name or by path, and Load
 * dispatches on the extension. DeserializeInternal reads that layout back and checks each length
 * against the buffer. Clone runs both halves in memory, and Serialize, Deserialize and Clone hold
 * Blueprint.SerializationLock for their whole run.
 */
using System;
using System.IO;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Helpers;
using WELDAZO.TCraft.Serialization;
using WELDAZO.TCraft.Serialization.Extensions;
using XCraft;

namespace WELDAZO.TCraft
{
    public static class BlueprintSerializationExtentions
    {
        /// <summary>
        /// Format version passed to SerializeMetaData on every save. The reader branches on the
        /// stored value, so files written with versions 1 and 2 use their older header layouts.
        /// </summary>
        private const int Version = 3;
        public const int BufferSize = 2228224;

        /// <summary>
        /// Saves the blueprint using its Uid as the file name.
        /// </summary>
        public static BpSerializationResult Serialize(this Blueprint bp, bool caching = false)
        {
            return Serialize(bp, bp.Uid, caching);
        }

        /// <summary>
        /// Builds the target directory from the pure form of name, the caching flag and the shared
        /// category, and creates that directory if needed. It then writes name plus ".bp2" inside
        /// it, so the name "abc" produces abc.bp2 in that directory.
        /// </summary>
        static BpSerializationResult Serialize(this Blueprint bp, string name, bool caching = false)
        {
            lock (Blueprint.SerializationLock)
            {
                var dir = PathHelper.BlueprintFilePath(PathHelper.GetPureName(name), null, caching, bp.SharedInfo.Category);
                Core.Storage.CreateDirectory(dir);
                var path = Core.Storage.CombinePaths(dir, name + ".bp2");
                return SerializeInternal(bp, path, caching);
            }
        }

        /// <summary>
        /// With useName true, pathOrName is a blueprint name: the .bp2 file is tried first, and if
        /// building that path or loading it throws, the .bp file is tried next. An exception from
        /// that second attempt propagates to the caller. With useName false, pathOrName is a file
        /// or a directory. In a directory, the first .bp2 file is preferred over the first .bp
        /// file, and a directory holding neither throws. A path that is neither a file nor a
        /// directory is only logged.
        /// </summary>
        public static BpDeserializationResult Deserialize(this Blueprint bp, string pathOrName, bool useName, bool skipSavingToDisk, bool caching)
        {
            lock (Blueprint.SerializationLock)
            {
                string path;

                // Starts from the default Failed value, so every branch that loads nothing returns
                // Success false.
                var result = BpDeserializationResult.Failed;
                if (useName)
                {
                    var name = pathOrName;
                    try
                    {
                        path = PathHelper.BlueprintFilePath(PathHelper.GetPureName(name) + ".bp2", name, caching);
                        result = Load(bp, path, skipSavingToDisk, caching);
                    }
                    catch (Exception)
                    {
                        path = PathHelper.BlueprintFilePath(PathHelper.GetPureName(name) + ".bp", name, caching);
                        result = Load(bp, path, skipSavingToDisk, caching);
                    }
                }
                else //usePath
                {
                    path = pathOrName;
                    if (Core.Storage.FileExists(path))
                    {
                        result = Load(bp, path, skipSavingToDisk, caching);
                    }
                    else if (Core.Storage.DirectoryExists(path))
                    {
                        var files = Core.Storage.ListFileNames(path);
                        var bp2 = files.FirstOrDefault(p => string.Equals(Path.GetExtension(p), ".bp2", StringComparison.OrdinalIgnoreCase));
                        var bp1 = files.FirstOrDefault(p => string.Equals(Path.GetExtension(p), ".bp", StringComparison.OrdinalIgnoreCase));
                        path = Core.Storage.CombinePaths(path, bp2 ?? bp1 ?? throw new BlueprintSerializeException("blueprint doesn't exists"));
                        result = Load(bp, path, skipSavingToDisk, caching);
                    }
                    else
                    {
                        Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError($"Can't find blueprint at path: '{pathOrName}'");
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Dispatches on the file extension. For .bp2, DeserializeInternal throws on any error, so
        /// reaching the next line means the load succeeded. For .bp, the legacy loader's bool
        /// decides Success, and the result is also marked Legacy. Any other extension returns
        /// Failed. Path in the result is the file's directory, not the file itself.
        /// </summary>
        private static BpDeserializationResult Load(Blueprint bp, string path, bool skipSavingToDisk, bool cached)
        {
            var deserializeResult = BpDeserializationResult.Failed;
            if (path.EndsWith(".bp2"))
            {
                DeserializeInternal(bp, path, cached);
                deserializeResult.Success = true;
                deserializeResult.Path = Path.GetDirectoryName(path);

            }
            else if (path.EndsWith(".bp"))
            {
                var result = LegacyBlueprintSerializerExtentions.LoadLegacy(bp, Core.Storage.OpenFile(path, Core.OpenFileMode.Read), skipSavingToDisk, cached);
                if (result)
                {
                    deserializeResult.Success = true;
                    deserializeResult.Legacy = true;
                    deserializeResult.Path = Path.GetDirectoryName(path);
                }
            }

            return deserializeResult;
        }

        /// <summary>
        /// Builds the layout [metadata][int blocksLength][int encodedSize][encoded bytes] in one
        /// pooled buffer. The buffer size is blocksLength * 1.2 + 256, so 1000 block bytes give a
        /// buffer of 1456. In cloneMode the buffer and its used size are stored on the blueprint
        /// instead of being written to disk. With an empty path and no cloneMode, nothing is
        /// written but Success is still set. Any exception is logged and Failed is returned.
        /// </summary>
        private static BpSerializationResult SerializeInternal(Blueprint bp, string path, bool caching = false, bool cloneMode = false)
        {
            ByteArray serializedByteArray = null;
            ByteArray blocksByteArray = null;
            ByteArray encodedByteArray = null;

            var serializeResult = BpSerializationResult.Failed;
            try
            {
                // Null Items is treated as an empty block list.
                var items = bp.Items ?? new BlockData[0];
                var blocksLength = items.Length.GetBlocksArraySize();
                var init = blocksLength * 1.2f + 256;
                serializedByteArray = PoolManager.GetByteArray((int)init);
                var serialized = serializedByteArray.Array;
                var index = 0;

                index += bp.SerializeMetaData(serialized, index, Version);

                // Stores the uncompressed length, which the reader uses to size and bound the
                // decode target.
                index += blocksLength.ToByteArray(serialized, index);

                blocksByteArray = PoolManager.GetByteArray(blocksLength);
                var blocks = blocksByteArray.Array;
                items.CopyFromBlocksArray(blocks, 0);

                encodedByteArray = PoolManager.GetByteArray(blocksLength);
                // Encodes into serialized starting 4 bytes past index. This leaves a 4-byte slot
                // at index for the encoded size, which is written on the next line once it is
                // known.
                var encodedBlocksSize = LZ4Helper.EncodeBytes(serialized, index + 4, blocks, blocksLength);

                index += encodedBlocksSize.ToByteArray(serialized, index);
                index += encodedBlocksSize;

                encodedByteArray = null;

                // Stores the buffer and the count of bytes used. Clone then reads them back
                // through RetiveRawSerializationData.
                if (cloneMode)
                {
                    bp.StoreRawSerializationData(new RawSerializationData
                    {
                        ByteArray = serializedByteArray,
                        Size = index,
                    });
                }
                else if (!string.IsNullOrEmpty(path))
                {
                    // Writes only bytes 0 to index, not the whole pooled buffer.
                    using (var stream = Core.Storage.OpenFile(path, Core.OpenFileMode.Create))
                    {
                        stream.Write(serialized, 0, index);
                        stream.Flush();
                    }
                    serializeResult.Path = Path.GetDirectoryName(path);
                }
                serializeResult.Success = true;
            }
            catch (Exception e)
            {
                Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError(e);
            }

            return serializeResult;
        }

        /// <summary>
        /// Writes the header at offset and returns the number of bytes written. Each string is
        /// written at offset + 4 first, so its byte count is known, and that count is then stored
        /// as a 4-byte length in front of it. Version 1 adds one extra int. Versions 1 and 2 write
        /// shared info field by field inside a size-prefixed block. Version 3 and above write the
        /// whole shared info object in one call. Name and LocalId are written only for version 2
        /// and above.
        /// </summary>
        private static int SerializeMetaData(this Blueprint bp, byte[] buffer, int offset, int version)
        {
            int start = offset;

            offset += version.ToByteArray(buffer, offset);

            offset += bp.Size.ToByteArray(buffer, offset);

            // A null additional-data array is written as length 0 with no bytes after it.
            var len = bp._additionalData == null ? 0 : bp._additionalData.Length;
            offset += len.ToByteArray(buffer, offset);
            if (len > 0)
                offset += bp._additionalData.ToByteArray(buffer, offset);

            // Version 1 carries one extra int, always written as zero, which the reader reads and
            // discards.
            if (version <= 1)
                offset += 0.ToByteArray(buffer, offset);

            var info = bp.SharedInfo;
            if (version <= 2)
            {
                // Reserves 4 bytes for the size of the shared-info block and patches them after
                // the block is written. With no UniqeId the block is empty and its stored size is
                // 0, which tells the reader to skip the fields.
                int lenOffset = offset;
                offset += 4;

                if (!string.IsNullOrEmpty(bp.SharedInfo.UniqeId))
                {
                    len = bp.SharedInfo.UniqeId.ToByteArray(buffer, offset + 4);
                    offset += len.ToByteArray(buffer, offset);
                    offset += len;
                    offset += ((int)bp.SharedInfo.SharingType).ToByteArray(buffer, offset);
                    offset += bp.SharedInfo.IsDownloaded.ToByteArray(buffer, offset);
                    offset += bp.SharedInfo.IsReviewed.ToByteArray(buffer, offset);
                    offset += bp.SharedInfo.Downloads.ToByteArray(buffer, offset);
                    offset += bp.SharedInfo.Likes.ToByteArray(buffer, offset);

                    len = bp.SharedInfo.Category.ToByteArray(buffer, offset + 4);
                    offset += len.ToByteArray(buffer, offset);
                    offset += len;

                    len = bp.SharedInfo.CategorySortingIndex.ToByteArray(buffer, offset + 4);
                    offset += len.ToByteArray(buffer, offset);
                    offset += len;

                    offset += bp.SharedInfo.Free.ToByteArray(buffer, offset);
                }
                (offset - lenOffset - 4).ToByteArray(buffer, lenOffset);
            }
            else
            {
                offset += info.ToByteArray(buffer, offset);
            }

            len = bp.IconDigest.ToByteArray(buffer, offset + 4);
            offset += len.ToByteArray(buffer, offset);
            offset += len;

            if (version > 1)
            {
                len = bp.Name.ToByteArray(buffer, offset + 4);
                offset += len.ToByteArray(buffer, offset);
                offset += len;

                len = bp.LocalId.ToByteArray(buffer, offset + 4);
                offset += len.ToByteArray(buffer, offset);
                offset += len;
            }

            return offset - start;
        }

        /// <summary>
        /// Reads a whole .bp2 image into a pooled buffer, or in cloneMode reuses the buffer stored
        /// on the blueprint. It then parses the metadata, checks each length against the bytes read
        /// and against the blueprint size, and decodes the block bytes into bp.Items. Any failure
        /// is logged with the path and rethrown, so callers see an exception rather than a result
        /// flag.
        /// </summary>
        static void DeserializeInternal(Blueprint bp, string path, bool cached, bool cloneMode = false)
        {
            ByteArray serializedByteArray = null;
            ByteArray blocksByteArray = null;
            ByteArray encodedByteArray = null;

            RawSerializationData data = null;
            try
            {
                if (cloneMode)
                {
                    data = bp.RetiveRawSerializationData();
                    // Stored data without a buffer is dropped, and the file at path is read
                    // instead.
                    if (data != null && data.ByteArray == null)
                    {
                        data = null;
                    }
                }

                int read;
                byte[] serialized;
                if (data != null)
                {
                    serializedByteArray = data.ByteArray;
                    serialized = serializedByteArray.Array;
                    read = data.Size;
                }
                else
                {
                    // The count actually read, not serialized.Length, bounds all parsing below,
                    // and a short read throws.
                    var size = (int)Core.Storage.GetFileSize(path);
                    serializedByteArray = PoolManager.GetByteArray(size);
                    serialized = serializedByteArray.Array;
                    using (var stream = Core.Storage.OpenFile(path, Core.OpenFileMode.Read))
                    {
                        read = stream.Read(serialized, 0, serialized.Length);
                    }
                    if (read != size)
                    {
                        throw new BlueprintSerializeException($"File size mismatch fileSize: {read} != nativeFileSize: {size}");
                    }
                }

                var index = bp.DeserializeMetaData(serialized, 0, out var version);
                // A file that ends right after the header has no room for the two length ints and
                // the blocks.
                if (index >= read)
                {
                    throw new BlueprintSerializeException("File is corrupted. It contains only metadata");
                }

                index += serialized.FromByteArray(index, out int blocksLength);
                index += serialized.FromByteArray(index, out int encodedBlocksSize);
                // The encoded size must fit in the bytes left after the two length ints. For
                // example, with read 500 and index 120, at most 380 bytes are allowed.
                if (encodedBlocksSize < 0 || encodedBlocksSize > read - index)
                {
                    throw new BlueprintSerializeException($"File is corrupted. Invalid encoded blocks size: {encodedBlocksSize}");
                }

                // The volume is computed in long, so large dimensions cannot overflow before the
                // int.MaxValue check. For example, 2000 x 2000 x 1000 gives 4,000,000,000, which
                // is rejected.
                var itemsCount = (long)bp.Size.X * bp.Size.Y * bp.Size.Z;
                if (bp.Size.X < 0 || bp.Size.Y < 0 || bp.Size.Z < 0 || itemsCount > int.MaxValue)
                {
                    throw new BlueprintSerializeException("File is corrupted. Invalid blueprint size");
                }

                // An existing Items array is reused when it is large enough. Otherwise it is
                // reallocated at exactly X*Y*Z, which the check above keeps within int range.
                if (bp.Items == null || bp.Items.Length < itemsCount)
                    bp.Items = new BlockData[bp.Size.X * bp.Size.Y * bp.Size.Z];

                // Limits the raw length to the block array size for the current Items length.
                if (blocksLength < 0 || blocksLength > bp.Items.Length.GetBlocksArraySize())
                {
                    throw new BlueprintSerializeException($"File is corrupted. Invalid blocks length: {blocksLength}");
                }

                blocksByteArray = PoolManager.GetByteArray(blocksLength);
                var blocks = blocksByteArray.Array;

                encodedByteArray = PoolManager.GetByteArray(blocksLength);

                // Decodes encodedBlocksSize bytes into blocks and advances index by the count the
                // decoder returns.
                index += serialized.DecodeBytes(index, encodedBlocksSize, blocks, blocksLength);

                if (blocksLength > 0)
                {
                    blocks.CopyArrayToBlocks(bp.Items, 0, blocksLength);
                }

                encodedByteArray = null;

                // A mismatch between consumed and read bytes is only logged, and the loaded data
                // is kept.
                if (index != read)
                {
                    Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError("Possible problems with deserialization. Deserialized bytes != length");
                }

                // This runs only after a disk read of a .bp2 file. It deletes every file in the
                // same directory whose full name ends with .bp.
                if (data == null && !cloneMode && File.Exists(path) && path.EndsWith(".bp2"))
                {
                    foreach (var f in new FileInfo(path).Directory.GetFiles())
                    {
                        if (f.FullName.EndsWith(".bp"))
                        {
                            f.Delete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError($"Deserialization at {path} failed with error {ex}");
                throw ex;
            }
        }

        /// <summary>
        /// Reads the fields in the same order and with the same version branches that
        /// SerializeMetaData writes them, assigns them to bp, and returns the number of bytes
        /// consumed. The version comes back to the caller through the out parameter. Every string
        /// and byte-array length is checked with CheckLength before use. A length of 0 leaves the
        /// matching property unchanged, except additional data, which is set to null.
        /// </summary>
        private static int DeserializeMetaData(this Blueprint bp, byte[] buffer, int offset, out int version)
        {
            int start = offset;

            offset += buffer.FromByteArray(offset, out version);

            offset += buffer.FromByteArray(offset, out Vector3i size);
            bp.Size = size;

            byte[] additionalData = null;
            offset += buffer.FromByteArray(offset, out int len);
            if (len > 0)
            {
                CheckLength(buffer, offset, len);
                offset += buffer.FromByteArray(offset, len, out additionalData);
            }
            bp._additionalData = additionalData;

            if (version <= 1)
            {
                offset += buffer.FromByteArray(offset, out int _);
            }
            if (version <= 2)
            {
                // For versions 1 and 2, the stored block size is used only as a present or absent
                // flag, and the fields are then read one by one.
                offset += buffer.FromByteArray(offset, out len);
                if (len > 0)
                {
                    offset += buffer.FromByteArray(offset, out len);

                    if (len > 0)
                    {
                        CheckLength(buffer, offset, len);
                        offset += buffer.FromByteArray(offset, len, out string uid);
                        bp.SharedInfo.UniqeId = uid;
                    }

                    offset += buffer.FromByteArray(offset, out int sharing);
                    bp.SharedInfo.SharingType = (SharedWorldSortType)sharing;

                    offset += buffer.FromByteArray(offset, out bool donwloaded);
                    bp.SharedInfo.IsDownloaded = donwloaded;

                    offset += buffer.FromByteArray(offset, out bool reviewed);
                    bp.SharedInfo.IsReviewed = reviewed;

                    offset += buffer.FromByteArray(offset, out int downloads);
                    bp.SharedInfo.Downloads = downloads;

                    offset += buffer.FromByteArray(offset, out int likes);
                    bp.SharedInfo.Likes = likes;

                    offset += buffer.FromByteArray(offset, out len);
                    if (len > 0)
                    {
                        CheckLength(buffer, offset, len);
                        offset += buffer.FromByteArray(offset, len, out string category);
                        bp.SharedInfo.Category = category;
                    }

                    offset += buffer.FromByteArray(offset, out len);
                    if (len > 0)
                    {
                        CheckLength(buffer, offset, len);
                        offset += buffer.FromByteArray(offset, len, out string sortIndex);
                        bp.SharedInfo.CategorySortingIndex = sortIndex;
                    }

                    offset += buffer.FromByteArray(offset, out int free);
                    bp.SharedInfo.Free = free;
                }
            }
            else
            {
                // Version 3 and above read the whole shared info object in one call and replace
                // bp.SharedInfo with it.
                offset += buffer.FromByteArray(offset, out ClientSharedBlueprintInfo info);
                bp.SharedInfo = info;
            }

            offset += buffer.FromByteArray(offset, out len);
            if (len > 0)
            {
                CheckLength(buffer, offset, len);
                offset += buffer.FromByteArray(offset, len, out string digest);
                bp.IconDigest = digest;
            }

            if (version > 1)
            {
                offset += buffer.FromByteArray(offset, out len);
                if (len > 0)
                {
                    CheckLength(buffer, offset, len);
                    offset += buffer.FromByteArray(offset, len, out string name);
                    bp.Name = name;
                }

                offset += buffer.FromByteArray(offset, out len);
                if (len > 0)
                {
                    CheckLength(buffer, offset, len);
                    offset += buffer.FromByteArray(offset, len, out string localId);
                    bp.LocalId = localId;
                }
            }
            return offset - start;
        }

        /// <summary>
        /// Throws unless len bytes starting at offset lie inside the buffer. The test is written as
        /// len &gt; buffer.Length - offset, so offset + len is never computed and cannot overflow.
        /// For example, with a 100-byte buffer and offset 90, len 10 passes and len 11 throws.
        /// </summary>
        private static void CheckLength(byte[] buffer, int offset, int len)
        {
            if (len < 0 || offset < 0 || len > buffer.Length - offset)
            {
                throw new BlueprintSerializeException($"File is corrupted. Invalid length {len} at offset {offset}");
            }
        }

        /// <summary>
        /// Copies a blueprint without touching disk. It serializes orig in cloneMode so the encoded
        /// image is stored on orig, hands that stored data to a new Blueprint, and deserializes the
        /// new blueprint from it. The empty path matters only if no stored data is found.
        /// </summary>
        public static Blueprint Clone(this Blueprint orig)
        {
            lock (Blueprint.SerializationLock)
            {
                var path = string.Empty;
                var result = SerializeInternal(orig, path, false, true);
                if (!result.Success)
                {
                    throw new BlueprintSerializeException("Blueprint Clone failed " + path);
                }
                var bpc = new Blueprint();
                bpc.StoreRawSerializationData(orig.RetiveRawSerializationData());
                DeserializeInternal(bpc, path, false, true);
                return bpc;
            }
        }

        /// <summary>
        /// Recursively deletes the blueprint's directory for its Uid, including every file in it. A
        /// missing directory is left alone.
        /// </summary>
        public static void Delete(this Blueprint bp, bool caching = false)
        {
            var path = PathHelper.BlueprintPath(bp.Uid, caching);
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }
    }
    /// <summary>
    /// Outcome of a save. Failed is the default value, with Success false and Path null, and Path
    /// holds the directory of the written file.
    /// </summary>
    public struct BpSerializationResult
    {
        public static readonly BpSerializationResult Failed;
        public bool Success;
        public string Path;

        public override string ToString()
        {
            return $"Success: {Success.ToString()}, Path: '{Path}'";
        }
    }

    /// <summary>
    /// Outcome of a load. Legacy is set when the data came from a .bp file.
    /// </summary>
    public struct BpDeserializationResult
    {
        public static readonly BpDeserializationResult Failed;
        public bool Success;
        public bool Legacy;
        public string Path;

        public override string ToString()
        {
            return $"Success: {Success.ToString()}, Legacy: {Legacy.ToString()}, Path: '{Path}'";
        }
    }

    /// <summary>
    /// Thrown when a blueprint is missing, a size does not match or the data is corrupt;
    /// DeserializeInternal logs it and rethrows it.
    /// </summary>
    [Serializable]
    class BlueprintSerializeException : Exception
    {
        public BlueprintSerializeException()
        {
        }

        public BlueprintSerializeException(string message)
            : base(message)
        {
        }

        public BlueprintSerializeException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        protected BlueprintSerializeException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
             : base(info, context)
        {
        }
    }
}
