// Stand-in for the engine's renderer (Core.Graphics.Texture2D): keeps the size, holds no pixels on a device.
using System;
using System.IO;

namespace Core.Graphics
{
    public class Texture2D : IDisposable
    {
        public Texture2D(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        /// <summary>
        /// Reads the size from a PNG stream's header.
        /// </summary>
        public static Texture2D Load(Stream stream)
        {
            byte[] header = new byte[24];
            stream.ReadExactly(header);
            if (header[1] != 'P' || header[2] != 'N' || header[3] != 'G')
                throw new InvalidOperationException("Texture is not a PNG image.");
            return new Texture2D(ReadBigEndian(header, 16), ReadBigEndian(header, 20));
        }

        public void Dispose()
        {
        }

        private static int ReadBigEndian(byte[] data, int offset)
        {
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }
    }
}
