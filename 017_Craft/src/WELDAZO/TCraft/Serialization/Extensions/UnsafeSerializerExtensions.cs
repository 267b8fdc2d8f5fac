using System;
using System.Runtime.InteropServices;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Serialization.Extensions
{
    /// <summary> Blocks as raw bytes: each BlockData is its packed struct layout, one after another </summary>
    public static class UnsafeSerializerExtensions
    {
        /// <summary> Bytes that count blocks take </summary>
        public static int GetBlocksArraySize(this int count)
        {
            return count * Marshal.SizeOf<BlockData>();
        }

        /// <summary> Writes all blocks into buffer from offset; returns the bytes written </summary>
        public static int CopyFromBlocksArray(this BlockData[] blocks, byte[] buffer, int offset)
        {
            var bytes = MemoryMarshal.AsBytes(blocks.AsSpan());
            bytes.CopyTo(buffer.AsSpan(offset));
            return bytes.Length;
        }

        /// <summary> Reads length bytes of buffer (from offset) into blocks, from its first block </summary>
        public static void CopyArrayToBlocks(this byte[] buffer, BlockData[] blocks, int offset, int length)
        {
            buffer.AsSpan(offset, length).CopyTo(MemoryMarshal.AsBytes(blocks.AsSpan()));
        }
    }
}
