// Stand-in for the lz4net library's LZ4Stream (not served), in its chunk format: per chunk the varint flags (1: compressed),
// the varint original length, the varint compressed length when compressed, then the bytes; LZ4 blocks through
// K4os.Compression.LZ4.
using System;
using System.IO;
using K4os.Compression.LZ4;

namespace LZ4
{
    public enum LZ4StreamMode
    {
        Compress,
        Decompress
    }

    [Flags]
    public enum LZ4StreamFlags
    {
        None = 0,
        InteractiveRead = 1,
        HighCompression = 2,
        IsolateInnerStream = 4
    }

    public class LZ4Stream : Stream
    {
        private const int Compressed = 1;
        private readonly Stream _inner;
        private readonly LZ4StreamMode _mode;
        private readonly bool _isolateInner;
        private readonly byte[] _block;
        private int _length;
        private int _position;

        public LZ4Stream(Stream innerStream, LZ4StreamMode compressionMode, LZ4StreamFlags flags, int blockSize)
        {
            _inner = innerStream;
            _mode = compressionMode;
            _isolateInner = (flags & LZ4StreamFlags.IsolateInnerStream) != 0;
            _block = new byte[blockSize];
        }

        public override bool CanRead => _mode == LZ4StreamMode.Decompress;
        public override bool CanWrite => _mode == LZ4StreamMode.Compress;
        public override bool CanSeek => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (_position == _length && !ReadChunk())
                return 0;
            var n = Math.Min(count, _length - _position);
            Buffer.BlockCopy(_block, _position, buffer, offset, n);
            _position += n;
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                var n = Math.Min(count, _block.Length - _length);
                Buffer.BlockCopy(buffer, offset, _block, _length, n);
                _length += n;
                offset += n;
                count -= n;
                if (_length == _block.Length)
                    WriteChunk();
            }
        }

        public override void Flush()
        {
            if (_mode == LZ4StreamMode.Compress && _length > 0)
                WriteChunk();
            _inner.Flush();
        }

        private void WriteChunk()
        {
            var encoded = new byte[LZ4Codec.MaximumOutputSize(_length)];
            var encodedLength = LZ4Codec.Encode(_block, 0, _length, encoded, 0, encoded.Length);
            var compressed = encodedLength > 0 && encodedLength < _length;
            WriteVarInt(compressed ? Compressed : 0);
            WriteVarInt(_length);
            if (compressed)
            {
                WriteVarInt(encodedLength);
                _inner.Write(encoded, 0, encodedLength);
            }
            else
            {
                _inner.Write(_block, 0, _length);
            }
            _length = 0;
        }

        private bool ReadChunk()
        {
            var flags = ReadVarInt(true);
            if (flags < 0)
                return false;
            if ((flags & ~(Compressed | 2)) != 0)
                throw new InvalidDataException("LZ4 chunks of more than one pass are not supported");
            var length = ReadVarInt(false);
            if (length > _block.Length)
                throw new InvalidDataException("LZ4 chunk larger than the block size");
            if ((flags & Compressed) != 0)
            {
                var encoded = ReadExactly(ReadVarInt(false));
                if (LZ4Codec.Decode(encoded, 0, encoded.Length, _block, 0, length) != length)
                    throw new InvalidDataException("LZ4 chunk is damaged");
            }
            else
            {
                Buffer.BlockCopy(ReadExactly(length), 0, _block, 0, length);
            }
            _length = length;
            _position = 0;
            return length > 0 || ReadChunk();
        }

        private byte[] ReadExactly(int count)
        {
            var bytes = new byte[count];
            _inner.ReadExactly(bytes, 0, count);
            return bytes;
        }

        private void WriteVarInt(int value)
        {
            var v = (uint)value;
            while (v >= 0x80)
            {
                _inner.WriteByte((byte)(v | 0x80));
                v >>= 7;
            }
            _inner.WriteByte((byte)v);
        }

        /// <summary> -1 at the end of the inner stream before the first byte, when allowed </summary>
        private int ReadVarInt(bool endAllowed)
        {
            var result = 0;
            for (var shift = 0; ; shift += 7)
            {
                var b = _inner.ReadByte();
                if (b < 0)
                {
                    if (shift == 0 && endAllowed)
                        return -1;
                    throw new EndOfStreamException();
                }
                if (shift > 28)
                    throw new InvalidDataException("LZ4 chunk header is damaged");
                result |= (b & 0x7F) << shift;
                if (b < 0x80)
                    return result;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_mode == LZ4StreamMode.Compress)
                    Flush();
                if (!_isolateInner)
                    _inner.Dispose();
            }
            base.Dispose(disposing);
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
