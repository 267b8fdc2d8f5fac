// Stand-in for the engine's Core.Media.Image: a picture in memory, its pixels kept; a PNG's size is read from its header (its pixels are not decoded).
using System;

namespace Core.Media
{
    public class Image : IDisposable
    {
        public Image(int width, int height)
        {
            Width = width;
            Height = height;
            Pixels = new Color[width * height];
        }

        public int Width { get; }

        public int Height { get; }

        public Color[] Pixels { get; }

        public bool IsEmpty => Width == 0 || Height == 0;

        public static Image LoadFromBytes(byte[] bytes)
        {
            var texture = Graphics.Texture2D.Load(new System.IO.MemoryStream(bytes));
            return new Image(texture.Width, texture.Height);
        }

        public Color GetPixel(int x, int y)
        {
            return Pixels[x + y * Width];
        }

        public void SetPixel(int x, int y, Color color)
        {
            Pixels[x + y * Width] = color;
        }

        /// <summary> The pixels as a PNG (8-bit RGBA, rows unfiltered) </summary>
        public byte[] EncodeToPNG()
        {
            var raw = new System.IO.MemoryStream();
            using (var zlib = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                for (var y = 0; y < Height; y++)
                {
                    zlib.WriteByte(0);
                    for (var x = 0; x < Width; x++)
                    {
                        var c = GetPixel(x, y);
                        zlib.Write(new[] { c.R, c.G, c.B, c.A });
                    }
                }
            }
            var png = new System.IO.MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new byte[13];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header, Width);
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), Height);
            header[8] = 8;
            header[9] = 6;
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", raw.ToArray());
            WriteChunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        private static void WriteChunk(System.IO.Stream png, string type, byte[] data)
        {
            var bytes = new byte[data.Length + 12];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(bytes, data.Length);
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, bytes, 4);
            data.CopyTo(bytes, 8);
            var crc = 0xFFFFFFFFu;
            for (var i = 4; i < bytes.Length - 4; i++)
            {
                crc ^= bytes[i];
                for (var k = 0; k < 8; k++)
                    crc = (crc >> 1) ^ (0xEDB88320u & (uint)-(int)(crc & 1));
            }
            System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(bytes.AsSpan(bytes.Length - 4), ~crc);
            png.Write(bytes);
        }

        public void Dispose()
        {
        }
    }
}
