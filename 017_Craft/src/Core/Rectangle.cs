namespace Core
{
    public struct Rectangle
    {
        public int Left;

        public int Top;

        public int Width;

        public int Height;

        public Rectangle(int left, int top, int width, int height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }
    }
}
