// Stand-in for fNbt's reader/writer: NBT numbers are big-endian, strings are UTF-8 with a 2-byte length.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace fNbt
{
    internal class NbtBinaryReader : BinaryReader
    {
        public NbtBinaryReader(Stream input) : base(input) { }

        public override short ReadInt16() => BinaryPrimitives.ReadInt16BigEndian(ReadBytes(2));
        public override int ReadInt32() => BinaryPrimitives.ReadInt32BigEndian(ReadBytes(4));
        public override long ReadInt64() => BinaryPrimitives.ReadInt64BigEndian(ReadBytes(8));
        public override string ReadString() => Encoding.UTF8.GetString(ReadBytes((ushort)ReadInt16()));

        public new byte[] ReadBytes(int count)
        {
            var bytes = base.ReadBytes(count);
            if (bytes.Length != count)
                throw new EndOfStreamException();
            return bytes;
        }
    }

    internal class NbtBinaryWriter : BinaryWriter
    {
        public NbtBinaryWriter(Stream output) : base(output) { }

        public override void Write(short value) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteInt16BigEndian(b, value); Write(b); }
        public override void Write(int value) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32BigEndian(b, value); Write(b); }
        public override void Write(long value) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64BigEndian(b, value); Write(b); }

        public override void Write(string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value ?? "");
            Write((short)bytes.Length);
            Write(bytes);
        }
    }
}
