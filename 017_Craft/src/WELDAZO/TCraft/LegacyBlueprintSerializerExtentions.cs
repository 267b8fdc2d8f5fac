/*
 * Reads and writes the legacy blueprint format. It is an LZ4 stream holding the three size
 * components, one 64-bit word per block, an optional additional-data blob, and then string-tagged
 * records for shared info, the free flag and the icon digest. Serialize and Deserialize both lock
 * Blueprint.SerializationLock, so only one of them runs at a time. LoadLegacy wraps Deserialize
 * with a fallback to uncompressed input and disposes the stream in every case. LegacyClone copies
 * a blueprint by serializing it into a MemoryStream and loading it back.
 */
using System;
using System.IO;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft
{
    public static class LegacyBlueprintSerializerExtentions
    {
        /// <summary>
        /// Tags are written with BinaryWriter.Write(string), so each one is a length-prefixed UTF-8
        /// string on disk, and the writer and reader must use identical text.
        /// </summary>
        private const string SharedInfoTag = "SharedInfo";
        private const string SharedInfoCategoryTag = "SharedInfoCategory";
        private const string BpIdTag = "BpId";
        private const string IsFreeTag = "FreeTag";
        private const string IconDigestTag = "IconDigestTag";
        private const string SharedInfoCategoryIndexTag = "SharedInfoCategoryIndex";

        /// <summary>
        /// returns false if loading failed
        /// stream will be closed & disposed in any case
        /// </summary>
        public static bool LoadLegacy(this Blueprint blueprint, Stream stream, bool skipSavingToDisk, bool cached)
        {
            var success = false;
            try
            {
                Deserialize(blueprint, new LZ4.LZ4Stream(stream, LZ4.LZ4StreamMode.Decompress, LZ4.LZ4StreamFlags.IsolateInnerStream, 1024 * 1024), cached);
                success = true;
            }
            catch (Exception ex)
            {
                Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError("Failed decompressing stream\n" + ex.ToString());
                // Rewinding requires a seekable stream; without it, a partial read by the first
                // attempt would leave the second attempt starting mid-stream.
                stream.Position = 0;
                try //мож быть не сжата
                {
                    Deserialize(blueprint, stream, cached);
                    success = true;
                }
                catch (Exception e)
                {
                    Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError("Failed decompressing stream for the second time \n" + e.ToString());
                }
            }
            finally
            {
                // Runs on success and on failure alike, so the caller must not use the stream
                // after this call.
                stream.Dispose();
                stream.Close();
            }
            return success;
        }

        /// <summary>
        /// disposes stream at the end, unless dontDispose is true
        /// </summary>
        private static unsafe void Serialize(Blueprint blueprint, Stream stream, bool caching, bool dontDispose)
        {
            lock (Blueprint.SerializationLock)
            {
                // The 1 MiB block size and the IsolateInnerStream flag match LoadLegacy, so output
                // written here can be decompressed there.
                using (var lz4Stream = new LZ4.LZ4Stream(stream, LZ4.LZ4StreamMode.Compress, LZ4.LZ4StreamFlags.IsolateInnerStream, 1024 * 1024))
                {
                    using (var wr = new BinaryWriter(lz4Stream))
                    {
                        wr.Write(blueprint.Size.X);
                        wr.Write(blueprint.Size.Y);
                        wr.Write(blueprint.Size.Z);
                        // fixed pins Items so its elements can be walked by pointer; &Items[0] on
                        // an empty array throws IndexOutOfRangeException.
                        fixed (TCraft.Blocks.BlockData* ptr = &blueprint.Items[0])
                        {
                            var src = ptr;
                            var len = blueprint.Items.Length;
                            for (var p = src; p < src + len; p++)
                            {
                                // Packs bytes 5 down to 0 of each block's memory into one ulong,
                                // with byte 5 highest and byte 0 lowest. For bytes 01 02 03 04 05
                                // 06 the value is 0x060504030201, and the top two bytes are always
                                // zero.
                                var memPtr = (byte*)p;
                                ulong val = 0;
                                memPtr += 5;
                                val += *memPtr;
                                val <<= 8;
                                memPtr--;
                                val += *memPtr;
                                val <<= 8;
                                memPtr--;
                                val += *memPtr;
                                val <<= 8;
                                memPtr--;
                                val += *memPtr;
                                val <<= 8;
                                memPtr--;
                                val += *memPtr;
                                val <<= 8;
                                memPtr--;
                                val += *memPtr;
                                // BinaryWriter writes the ulong little-endian, so the file holds
                                // block bytes 0 to 5 in memory order followed by two zero bytes.
                                wr.Write(val);
                            }
                        }

                        //фрагмент с аддиционал дата
                        if (blueprint._additionalData != null && blueprint._additionalData.Length > 0)
                        {
                            wr.Write(blueprint._additionalData.Length);
                            wr.Write(blueprint._additionalData);
                        }
                        else
                        {
                            // -1 marks that there is no additional data; Deserialize only reads
                            // the blob when the length is positive.
                            wr.Write(-1);
                        }

                        // The BpId record always carries 0, and Deserialize reads that int without
                        // keeping it.
                        wr.Write(BpIdTag);
                        wr.Write(0);
                        // The SharedInfo record and its optional category records are written only
                        // when UniqeId is set; the fields inside must stay in the order read under
                        // SharedInfoTag.
                        if (!string.IsNullOrEmpty(blueprint.SharedInfo.UniqeId))
                        {
                            wr.Write(SharedInfoTag);
                            wr.Write(blueprint.SharedInfo.UniqeId);
                            wr.Write((int)blueprint.SharedInfo.SharingType);
                            wr.Write(blueprint.SharedInfo.IsDownloaded);
                            // A constant false fills the IsUploaded slot so the record keeps its
                            // layout; the reader consumes the value and ignores it.
                            wr.Write(false); //IsUploaded
                            wr.Write(blueprint.SharedInfo.IsReviewed);
                            wr.Write(blueprint.SharedInfo.Downloads);
                            wr.Write(blueprint.SharedInfo.Likes);
                            if (!string.IsNullOrEmpty(blueprint.SharedInfo.Category))
                            {
                                wr.Write(SharedInfoCategoryTag);
                                wr.Write(blueprint.SharedInfo.Category);
                            }
                            if (!string.IsNullOrEmpty(blueprint.SharedInfo.CategorySortingIndex))
                            {
                                wr.Write(SharedInfoCategoryIndexTag);
                                wr.Write(blueprint.SharedInfo.CategorySortingIndex);
                            }
                        }

                        wr.Write(IsFreeTag);
                        wr.Write(blueprint.SharedInfo.IsFree ? 1 : 0);

                        wr.Write(IconDigestTag);
                        // A null digest is written as an empty string so the tag always has a
                        // string payload.
                        wr.Write(blueprint.IconDigest ?? "");
                    }
                }

                // Runs after the using blocks have disposed the LZ4 stream and flushed its last
                // block. It then cuts the stream at the current position, which drops leftover
                // bytes from longer earlier content.
                stream.SetLength(stream.Position);
                // LegacyClone passes true here so its MemoryStream stays open to be read back.
                if (dontDispose)
                {
                    return;
                }

                stream.Dispose();
                stream.Close();
            }
        }

        // не обязательно закрывать поток потом
        private static unsafe void Deserialize(Blueprint blueprint, Stream inStream, bool cached)
        {
            lock (Blueprint.SerializationLock)
            {

                using (var stream = new MemoryStream())
                {
                    Helpers.LZ4Helper.CopyStream(inStream, stream);
                    inStream.Dispose();
                    inStream.Close();

                    stream.Position = 0;

                    using (var br = new BinaryReader(stream))
                    {
                        var sizeX = br.ReadInt32();
                        var sizeY = br.ReadInt32();
                        var sizeZ = br.ReadInt32();
                        // The product is taken as a long so large sizes cannot overflow before the
                        // check. Each block needs 8 bytes, so a 2×3×4 blueprint needs at least 192
                        // bytes after the header.
                        var blockCount = (long)sizeX * sizeY * sizeZ;
                        if (sizeX < 0 || sizeY < 0 || sizeZ < 0 ||
                            blockCount > (stream.Length - stream.Position) / sizeof(ulong))
                        {
                            throw new InvalidDataException("Blueprint size does not match block data");
                        }

                        blueprint.Size = new Vector3i(sizeX, sizeY, sizeZ);
                        blueprint.Items = new TCraft.Blocks.BlockData[blueprint.Size.X * blueprint.Size.Y * blueprint.Size.Z];

                        fixed (TCraft.Blocks.BlockData* ptr = &blueprint.Items[0])
                        {
                            var src = ptr;
                            var len = blueprint.Size.X * blueprint.Size.Y * blueprint.Size.Z;
                            for (var p = src; p < src + len; p++)
                            {
                                // Each 64-bit word becomes a BlockData by copying from the address
                                // of val; on little-endian platforms this restores the bytes that
                                // Serialize packed.
                                var val = br.ReadUInt64();
                                *p = *(TCraft.Blocks.BlockData*)&val;
                            }
                        }

                        //фрагмент с шаред инфо \ дополнительными данными
                        if (stream.Position != stream.Length)
                        {
                            // Additional data is read only if bytes remain after the blocks; a
                            // length of -1 or 0 leaves _additionalData unchanged.
                            var readed = br.ReadInt32();
                            if (readed > 0)
                            {
                                blueprint._additionalData = br.ReadBytes(readed);
                            }
                        }

                        // Tagged records run to the end of the stream in any order, and each tag
                        // determines which values follow it.
                        while (stream.Position != stream.Length)
                        {
                            var tag = br.ReadString();
                            switch (tag)
                            {
                                case SharedInfoTag:
                                    blueprint.SharedInfo.UniqeId = br.ReadString();
                                    blueprint.SharedInfo.SharingType = (CraftLib.Network.SharedWorldSortType)br.ReadInt32();
                                    blueprint.SharedInfo.IsDownloaded = br.ReadBoolean();
                                    br.ReadBoolean(); //IsUploaded
                                    blueprint.SharedInfo.IsReviewed = br.ReadBoolean();
                                    blueprint.SharedInfo.Downloads = br.ReadInt32();
                                    blueprint.SharedInfo.Likes = br.ReadInt32();
                                    break;
                                case SharedInfoCategoryTag:
                                    blueprint.SharedInfo.Category = br.ReadString();
                                    break;
                                case SharedInfoCategoryIndexTag:
                                    blueprint.SharedInfo.CategorySortingIndex = br.ReadString();
                                    break;
                                case BpIdTag:
                                    br.ReadInt32();
                                    break;
                                case IsFreeTag:
                                    // The free flag is stored as an int (1 or 0) taken from IsFree
                                    // and is read back into Free.
                                    blueprint.SharedInfo.Free = br.ReadInt32();
                                    break;
                                case IconDigestTag:
                                    blueprint.IconDigest = br.ReadString();
                                    break;
                                default:
                                    Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError("Unknown tag " + tag);
                                    break;
                            }
                        }

                        if (stream.Position != stream.Length)
                        {
                            Core.LoggerFactory.GetLogger<Blueprint>("Craft").LogError("There is something in here left, but i don't know what it is.\\n" + Environment.NewLine +
                            "▓▓▓▓              " + Environment.NewLine +
                            "▒▒▒▓▓             " + Environment.NewLine +
                            "▒▒▒▒▒▓            " + Environment.NewLine +
                            "▒▒▒▒▒▒▓           " + Environment.NewLine +
                            "▒▒▒▒▒▒▓           " + Environment.NewLine +
                            "▒▒▒▒▒▒▒▓          " + Environment.NewLine +
                            "▒▒▒▒▒▒▒▓▓▓        " + Environment.NewLine +
                            "▒▓▓▓▓▓▓░░░▓       " + Environment.NewLine +
                            "▒▓░░░░▓░░░░▓      " + Environment.NewLine +
                            "▓░░░░░░▓░▓░▓      " + Environment.NewLine +
                            "▓░░░░░░▓░░░▓      " + Environment.NewLine +
                            "▓░░▓░░░▓▓▓▓       " + Environment.NewLine +
                            "▒▓░░░░▓▒▒▒▒▓      " + Environment.NewLine +
                            "▒▒▓▓▓▓▒▒▒▒▒▓      " + Environment.NewLine +
                            "▒▒▒▒▒▒▒▒▓▓▓▓      " + Environment.NewLine +
                            "▒▒▒▒▒▓▓▓▒▒▒▒▓     " + Environment.NewLine +
                            "▒▒▒▒▓▒▒▒▒▒▒▒▒▓    " + Environment.NewLine +
                            "▒▒▒▓▒▒▒▒▒▒▒▒▒▓    " + Environment.NewLine +
                            "▒▒▓▒▒▒▒▒▒▒▒▒▒▒▓   " + Environment.NewLine +
                            "▒▓▒▓▒▒▒▒▒▒▒▒▒▓    " + Environment.NewLine +
                            "▒▓▒▓▓▓▓▓▓▓▓▓▓     " + Environment.NewLine +
                            "▒▓▒▒▒▒▒▒▒▓        " + Environment.NewLine +
                            "▒▒▓▒▒▒▒▒▒▓         ");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clones this blueprint.
        /// </summary>
        public static Blueprint LegacyClone(this Blueprint orig)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(orig, ms, false, true);
                var bp = new Blueprint();
                ms.Position = 0;
                bp.LoadLegacy(ms, false, false);

                return bp;
            }
        }
    }
}
