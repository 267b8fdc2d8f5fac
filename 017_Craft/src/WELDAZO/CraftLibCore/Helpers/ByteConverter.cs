using System;
using System.Text;
using WELDAZO.CraftLib;

namespace WELDAZO.CraftLibCore.Helpers
{
    /// <summary>
    /// Writes values into and reads them from byte buffers, little-endian, strings as UTF-8 without a
    /// length prefix. Every method returns the number of bytes written or read.
    /// </summary>
    public static class ByteConverter
    {
        public static int GetByteCount(string value) => Encoding.UTF8.GetByteCount(value);

        public static int ToByteArray(this byte value, byte[] buffer, int offset)
        {
            buffer[offset] = value;
            return 1;
        }

        public static int ToByteArray(this bool value, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)(value ? 1 : 0);
            return 1;
        }

        public static int ToByteArray(this short value, byte[] buffer, int offset)
        {
            BitConverter.TryWriteBytes(new Span<byte>(buffer, offset, 2), value);
            return 2;
        }

        public static int ToByteArray(this int value, byte[] buffer, int offset)
        {
            BitConverter.TryWriteBytes(new Span<byte>(buffer, offset, 4), value);
            return 4;
        }

        public static int ToByteArray(this long value, byte[] buffer, int offset)
        {
            BitConverter.TryWriteBytes(new Span<byte>(buffer, offset, 8), value);
            return 8;
        }

        public static int ToByteArray(this float value, byte[] buffer, int offset)
        {
            BitConverter.TryWriteBytes(new Span<byte>(buffer, offset, 4), value);
            return 4;
        }

        public static int ToByteArray(this string value, byte[] buffer, int offset)
        {
            // A missing string writes nothing (length 0), which readers take as "no value".
            if (value == null) return 0;
            return Encoding.UTF8.GetBytes(value, 0, value.Length, buffer, offset);
        }

        public static int ToByteArray(this byte[] value, byte[] buffer, int offset)
        {
            Array.Copy(value, 0, buffer, offset, value.Length);
            return value.Length;
        }

        public static int ToByteArray(this Vector3i value, byte[] buffer, int offset)
        {
            ToByteArray(value.X, buffer, offset);
            ToByteArray(value.Y, buffer, offset + 4);
            ToByteArray(value.Z, buffer, offset + 8);
            return 12;
        }

        public static int FromByteArray(this byte[] data, int offset, out byte value)
        {
            value = data[offset];
            return 1;
        }

        public static int FromByteArray(this byte[] data, int offset, out bool value)
        {
            value = data[offset] != 0;
            return 1;
        }

        public static int FromByteArray(this byte[] data, int offset, out short value)
        {
            value = BitConverter.ToInt16(data, offset);
            return 2;
        }

        public static int FromByteArray(this byte[] data, int offset, out int value)
        {
            value = BitConverter.ToInt32(data, offset);
            return 4;
        }

        public static int FromByteArray(this byte[] data, int offset, out long value)
        {
            value = BitConverter.ToInt64(data, offset);
            return 8;
        }

        public static int FromByteArray(this byte[] data, int offset, out float value)
        {
            value = BitConverter.ToSingle(data, offset);
            return 4;
        }

        public static int FromByteArray(this byte[] data, int offset, out Vector3i value)
        {
            value = new Vector3i(BitConverter.ToInt32(data, offset), BitConverter.ToInt32(data, offset + 4), BitConverter.ToInt32(data, offset + 8));
            return 12;
        }

        public static int FromByteArray(this byte[] data, int offset, int length, out string value)
        {
            value = Encoding.UTF8.GetString(data, offset, length);
            return length;
        }

        public static int FromByteArray(this byte[] data, int offset, int length, out byte[] value)
        {
            value = new byte[length];
            Array.Copy(data, offset, value, 0, length);
            return length;
        }
    }
}
