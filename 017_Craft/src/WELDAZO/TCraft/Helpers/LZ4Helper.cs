using System.IO;
using K4os.Compression.LZ4;

namespace WELDAZO.TCraft.Helpers
{
    /// <summary> LZ4 block coding of blueprint block bytes </summary>
    public static class LZ4Helper
    {
        /// <summary> Encodes srcLength bytes of src into target from targetOffset; returns the encoded size </summary>
        public static int EncodeBytes(byte[] target, int targetOffset, byte[] src, int srcLength)
        {
            var encoded = LZ4Codec.Encode(src, 0, srcLength, target, targetOffset, target.Length - targetOffset);
            if (encoded < 0)
                throw new BlueprintSerializeException($"Can't encode {srcLength} block bytes");
            return encoded;
        }

        /// <summary> Decodes exactly targetLength bytes into target; returns the encoded bytes read </summary>
        public static int DecodeBytes(this byte[] src, int srcOffset, int srcLength, byte[] target, int targetLength)
        {
            var decoded = LZ4Codec.Decode(src, srcOffset, srcLength, target, 0, targetLength);
            if (decoded != targetLength)
                throw new BlueprintSerializeException($"File is corrupted. Decoded {decoded} of {targetLength} block bytes");
            return srcLength;
        }

        public static void CopyStream(Stream input, Stream output)
        {
            input.CopyTo(output);
        }
    }
}
