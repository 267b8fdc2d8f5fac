/*
 * Managed wrappers over four cdecl exports of NativePlugin that pack and unpack byte ranges using
 * a caller-supplied work buffer. Each public method pins its source, destination and work buffer
 * for the call only. It passes offsets and lengths through unchecked and converts them between int
 * and uint. The Pack methods return the native result cast to int. The Unpack methods map any
 * negative native result to 0 and otherwise return destSize rather than the value the native call
 * produced.
 */
using System.Runtime.InteropServices;


namespace WELDAZO.TCraft.Serialization
{
    public class NativeSerializerLibraryWrapper
    {
        /// <summary>
        /// These private externs share names with the public methods below; overload resolution
        /// tells them apart by pointer versus array parameters.
        /// </summary>
        [DllImport("NativePlugin", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe uint PackBlockData(
            byte* source, int sourceOffset,
            byte* destination, int destOffset,
            uint length,
            byte* workBuffer);

        [DllImport("NativePlugin", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe uint PackBytes(
            byte* source, int sourceOffset,
            byte* destination, int destOffset,
            uint length,
            byte* workBuffer);

        [DllImport("NativePlugin", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int UnpackBlockData(
            byte* source, int sourceOffset, uint sourceSize,
            byte* destination, int destOffset, uint destSize,
            byte* workBuffer);

        [DllImport("NativePlugin", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int UnpackBytes(
            byte* source, int sourceOffset, uint sourceSize,
            byte* destination, int destOffset, uint destSize,
            byte* workBuffer);

        public unsafe int PackBlockData(
            byte[] source, int sourceOffset,
            byte[] destination, int destOffset,
            int length,
            byte[] nativeWorkBuffer)
        {
            // A null or empty array pins to a null pointer, which is passed to native code as is.
            fixed (byte* pSrc = source)
            fixed (byte* pDest = destination)
            fixed (byte* pWorkBuff = nativeWorkBuffer)
            {
                // The native uint is cast to int, so results above int.MaxValue come back
                // negative.
                return (int) PackBlockData(pSrc, sourceOffset, pDest, destOffset, (uint) length, pWorkBuff);
            }
        }

        public unsafe int PackBytes(
            byte[] source, int sourceOffset,
            byte[] destination, int destOffset,
            int length,
            byte[] nativeWorkBuffer)
        {
            fixed (byte* pSrc = source)
            fixed (byte* pDest = destination)
            fixed (byte* pWorkBuff = nativeWorkBuffer)
            {
                return (int) PackBytes(pSrc, sourceOffset, pDest, destOffset, (uint) length, pWorkBuff);
            }
        }

        public unsafe int UnpackBlockData(
            byte[] source, int sourceOffset, int sourceSize,
            byte[] destination, int destOffset, int destSize,
            byte[] nativeWorkBuffer)
        {
            fixed (byte* pSrc = source)
            fixed (byte* pDest = destination)
            fixed (byte* pWorkBuff = nativeWorkBuffer)
            {
                var result = UnpackBlockData(pSrc, sourceOffset, (uint) sourceSize, pDest, destOffset, (uint) destSize,
                    pWorkBuff);
                // Example: a native result of -1 gives 0, while 5000 with destSize 32768 gives
                // 32768.
                return result < 0 ? 0 : destSize;
            }
        }

        public unsafe int UnpackBytes(
            byte[] source, int sourceOffset, int sourceSize,
            byte[] destination, int destOffset, int destSize,
            byte[] nativeWorkBuffer)
        {
            fixed (byte* pSrc = source)
            fixed (byte* pDest = destination)
            fixed (byte* pWorkBuff = nativeWorkBuffer)
            {
                var result = UnpackBytes(pSrc, sourceOffset, (uint) sourceSize, pDest, destOffset, (uint) destSize,
                    pWorkBuff);
                // Same mapping as UnpackBlockData: a negative result gives 0 and anything else
                // reports destSize.
                return result < 0 ? 0 : destSize;
            }
        }
    }
}
