/*
 * Reads blueprint records from a byte array. Each Deserialize call starts at a given offset and
 * returns how many bytes it consumed, so the caller can move to the next field.
 * BlueprintManager.Deserialize reads a header and then BlueprintData records back to back.
 * BlueprintData.Deserialize walks a fixed field order (version, Guid, dimension, block entries,
 * positions, names, placement, then an optional compressed block array), and BlueprintBlockData
 * reads one item id with its count. The offset is threaded through every call, so a single misread
 * length shifts every field after it.
 */
namespace WELDAZO.TCraft
{
    using System;
    using System.Collections.Generic;
    using Blocks;
    using CoreEntity;
    using CraftLib;
    using CraftLib.Network;
    using CraftLibCore.Helpers;
    using Serialization;
    using Serialization.Extensions;
    using TCraft;

    public class BlueprintBlockData
    {
        public readonly RichItemId RichItemId;
        public int Count;

        private const string RichItemIdTag = "RI";
        private const string CountTag = "N";

        public BlueprintBlockData(RichItemId richItemId, int count)
        {
            RichItemId = richItemId;
            Count = count;
        }

        /// <summary>
        /// Reads a RichItemId (an int plus one byte, as RichItemId.GetSerializedSize gives) and
        /// then an int count, and returns the total bytes read.
        /// </summary>
        public static int Deserialize(byte[] source, int offset, out BlueprintBlockData data)
        {
            var dOffset = offset;

            dOffset += RichItemId.Deserialize(source, dOffset, out var richItemId);
            dOffset += source.FromByteArray(dOffset, out int count);

            data = new BlueprintBlockData(richItemId, count);

            return dOffset - offset;
        }
    }

    public class BlueprintData
    {
        public const int DATA_VERSION = 1;

        public Guid Guid;
        public DimensionType DimType;

        public int InitialBlockCount;
        public string Name;
        public string Uid;

        public Dictionary<Vector3i, bool> Positions = new();
        public HashSet<Vector3i> BasementPositions = new();

        public Vector3i Pos;
        public Vector3i Size;

        public int TotalBlockCount { get; set; }

        public BlockData[] BlueprintBlocks;

        /// <summary>
        /// Fills this instance in place from source, starting at offset, and returns the number of
        /// bytes read; an exception from any read reaches the caller.
        /// </summary>
        public int Deserialize(byte[] source, int offset)
        {
            var dOffset = offset;

            try
            {
                dOffset += source.FromByteArray(dOffset, out short dataVersion);
                dOffset += source.FromByteArray(dOffset, out int guidSize);
                // The Guid is stored as an int length followed by that many bytes of text; new
                // Guid(string) throws FormatException if the text is not a valid Guid.
                dOffset += source.FromByteArray(dOffset, guidSize, out string guidStr);

                Guid = new Guid(guidStr);

                dOffset += source.FromByteArray(dOffset, out int dimensionType);
                DimType = (DimensionType)dimensionType;

                dOffset += source.FromByteArray(dOffset, out int blocksCount);

                // Blocks we had when we started BP.
                for (var i = 0; i < blocksCount; i++)
                {
                    // Each entry is read so that dOffset moves past it.
                    dOffset += BlueprintBlockData.Deserialize(source, dOffset, out var blockData);
                }

                dOffset += source.FromByteArray(dOffset, out int positionsCount);

                Positions.Clear();
                for (var i = 0; i < positionsCount; i++)
                {
                    // Each entry is a Vector3i followed by one flag byte, which counts as true
                    // only when it is exactly 1; Dictionary.Add throws ArgumentException if the
                    // same position appears twice.
                    dOffset += source.FromByteArray(dOffset, out Vector3i v);
                    var isCreative = source[dOffset++] == 1;
                    Positions.Add(v, isCreative);
                }

                dOffset += source.FromByteArray(dOffset, out int positions2Count);

                BasementPositions.Clear();
                for (var i = 0; i < positions2Count; i++)
                {
                    dOffset += source.FromByteArray(dOffset, out Vector3i v);
                    // HashSet.Add ignores a repeated position, so duplicates collapse into one
                    // entry.
                    BasementPositions.Add(v);
                }

                dOffset += source.FromByteArray(dOffset, out InitialBlockCount);

                // Name and Uid are each an int length followed by that many bytes of string;
                // nameSize holds both lengths and later the packed size.
                dOffset += source.FromByteArray(dOffset, out int nameSize);
                dOffset += source.FromByteArray(dOffset, nameSize, out Name);
                dOffset += source.FromByteArray(dOffset, out nameSize);
                dOffset += source.FromByteArray(dOffset, nameSize, out Uid);

                dOffset += source.FromByteArray(dOffset, out Pos);
                dOffset += source.FromByteArray(dOffset, out nameSize);
                // The size packs one byte per axis into an int: bits 16–23 are X, bits 8–15 are Y
                // and bits 0–7 are Z, so 0x0A0B0C gives (10, 11, 12) and no axis can exceed 255.
                Size = new Vector3i((nameSize & 0xFF0000) >> 16, (nameSize & 0xFF00) >> 8, nameSize & 0xFF);

                // One byte follows the packed size and is consumed here so that the block section
                // below starts at the right offset.
                var count = source[dOffset++];

                // The compressed block array is read only when the version is 2 or later; for
                // earlier versions nothing more is read and BlueprintBlocks keeps its previous
                // value.
                if (dataVersion >= 2)
                {
                    dOffset += source.FromByteArray(dOffset, out int size);
                    BlueprintBlocks = new BlockData[size];
                    nameSize = 0;

                    if (size > 0)
                    {
                        ByteArray tmp = null;
                        ByteArray decompressedBuf = null;
                        try
                        {
                            // Uses a pooled buffer sized for size blocks and a 256 KB scratch
                            // buffer. DeserializeBlocks unpacks from source into buf and returns
                            // how many source bytes it used; CopyArrayToBlocks then fills
                            // BlueprintBlocks from buf.
                            var estimatedSize = UnsafeSerializerExtensions.GetBlocksArraySize(size);
                            tmp = PoolManager.GetByteArray(estimatedSize);
                            var buf = tmp.Array;
                            decompressedBuf = PoolManager.GetByteArray(ByteArraySize.S256K);
                            nameSize = source.DeserializeBlocks(dOffset, buf, estimatedSize, -1, decompressedBuf.Array);
                            dOffset += nameSize;
                            buf.CopyArrayToBlocks(BlueprintBlocks, 0, estimatedSize);
                        }
                        finally
                        {
                        }
                    }
                }

                // Math.Clamp keeps TotalBlockCount within 0..InitialBlockCount, so 120 becomes 100
                // when the initial count is 100; it throws ArgumentException if InitialBlockCount
                // is negative.
                TotalBlockCount = Math.Clamp(TotalBlockCount, 0, InitialBlockCount);
            }
            catch
            {
                throw;
            }

            return dOffset - offset;
        }

        /// <summary>
        /// Subtracts Pos and accepts the position only when every axis lies in [0, Size). With Pos
        /// (10,0,0) and Size (4,4,4), world (13,0,0) is inside but (14,0,0) is not.
        /// </summary>
        private bool PosInRangeOfBlueprint(Vector3i worldPos)
        {
            var localPos = worldPos - Pos;
            if (localPos.X < 0 || localPos.X >= Size.X ||
                localPos.Y < 0 || localPos.Y >= Size.Y ||
                localPos.Z < 0 || localPos.Z >= Size.Z)
            {
                return false;
            }

            return true;
        }
    }

    public class BlueprintManager
    {
        private Project _project;
        private readonly Dictionary<Guid, BlueprintData> _blueprintDatas = new();

        private Vector3i? _lastSelectedBlueprintBlockPos;

        private Guid _currentBlueprintGuid;
        private bool _isFlyingAroundBlueprint;

        public BlueprintManager(Project proj)
        {
            _project = proj;
        }

        /// <summary>
        /// Reads a long and an int record count, then that many BlueprintData records, each
        /// starting where the previous one ended; returns the total bytes read.
        /// </summary>
        public static int Deserialize(byte[] source, int offset, GameData gameData)
        {
            var dOffset = offset;

            dOffset += source.FromByteArray(dOffset, out long currentBlueprintGuidHash);
            dOffset += source.FromByteArray(dOffset, out int bpDataLength);

            try
            {
                for (var i = 0; i < bpDataLength; i++)
                {
                    var bpData = new BlueprintData();
                    dOffset += bpData.Deserialize(source, dOffset);
                }
            }
            catch (Exception)
            {
                throw;
            }

            return dOffset - offset;
        }
    }
}
