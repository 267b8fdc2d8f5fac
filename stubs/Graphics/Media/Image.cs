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

        public void Dispose()
        {
        }
    }
}
