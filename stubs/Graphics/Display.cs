// Stand-in for the engine's renderer (Core.Graphics.Display): a fixed-size screen, nothing is shown.
namespace Core.Graphics
{
    public struct Viewport
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Viewport(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    public static class Display
    {
        public static Viewport Viewport { get; set; } = new Viewport(0, 0, 1280, 720);

        public static void Clear(Color? color, float? depth, int? stencil)
        {
        }
    }
}
