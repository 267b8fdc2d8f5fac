// Stand-in for the lz4net library's LZ4Stream (not served): LZ4 blocks through K4os.Compression.LZ4, framed as [raw length][encoded length][encoded bytes].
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
        IsolateInnerStream = 1
    }

    public class LZ4Stream : Stream
    {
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
            if (_position == _length && !ReadBlock()) return 0;
            var n = Math.Min(count, _length - _position);
            Buffer.BlockCopy(_block, _position, buffer, offset, n);
            _position += n;
            return n;
        }

        private bool ReadBlock()
        {
            var header = new byte[8];
            if (_inner.ReadAtLeast(header, 8, false) < 8) return false;
            var rawLength = BitConverter.ToInt32(header, 0);
            var encoded = new byte[BitConverter.ToInt32(header, 4)];
            _inner.ReadExactly(encoded);
            if (rawLength < 0 || rawLength > _block.Length || LZ4Codec.Decode(encoded, 0, encoded.Length, _block, 0, rawLength) != rawLength)
                throw new InvalidDataException("LZ4 block is corrupted");
            _length = rawLength;
            _position = 0;
            return true;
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
                if (_length == _block.Length) WriteBlock();
            }
        }

        private void WriteBlock()
        {
            if (_length == 0) return;
            var encoded = new byte[LZ4Codec.MaximumOutputSize(_length)];
            var encodedLength = LZ4Codec.Encode(_block, 0, _length, encoded, 0, encoded.Length);
            _inner.Write(BitConverter.GetBytes(_length));
            _inner.Write(BitConverter.GetBytes(encodedLength));
            _inner.Write(encoded, 0, encodedLength);
            _length = 0;
        }

        public override void Flush()
        {
            if (_mode == LZ4StreamMode.Compress) WriteBlock();
            _inner.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_mode == LZ4StreamMode.Compress) WriteBlock();
                if (!_isolateInner) _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
