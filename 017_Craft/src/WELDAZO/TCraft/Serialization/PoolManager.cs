/*
 * Hands out ByteArray buffers by size class or by exact size; each call allocates a new ByteArray
 * and keeps no instance for reuse.
 */
using System;

namespace WELDAZO.TCraft.Serialization
{
    public static class PoolManager
    {
        /// <summary>
        /// SBlocks and S256K both come to 262144 bytes.
        /// </summary>
        private const int SBlokcsSize = 256 * 1024;//SBlocks
        /// <summary>
        /// 262 144 bytes blocks, 32 768 bytes S32k, 409 600 bytes S400k
        /// </summary>
        public static ByteArray GetByteArray(ByteArraySize size)
        {
            switch (size)
            {
                case ByteArraySize.S400K:
                    return new ByteArray(400 * 1024);
                case ByteArraySize.SBlocks:
                    return new ByteArray(SBlokcsSize);
                case ByteArraySize.S32K:
                    return new ByteArray(32 * 1024);
                case ByteArraySize.S256K:
                    return new ByteArray(256 * 1024);
                default:
                    // Any enum value not listed above throws instead of falling back to a default
                    // size.
                    throw new ArgumentOutOfRangeException(nameof(size), size, null);
            }
        }

        public static ByteArray GetByteArray(int size)
        {
            return new ByteArray(size);
        }
    }
}
