using System;

namespace Core
{
    /// <summary>
    /// RGBA colour, one byte a channel. Float arguments are 0..1.
    /// </summary>
    public struct Color : IEquatable<Color>
    {
        public byte R;

        public byte G;

        public byte B;

        public byte A;

        public static readonly Color Transparent = new Color(0, 0, 0, 0);

        public static readonly Color Black = new Color(0, 0, 0);

        public static readonly Color White = new Color(255, 255, 255);

        public static readonly Color Gray = new Color(128, 128, 128);

        public static readonly Color Red = new Color(255, 0, 0);

        public static readonly Color Green = new Color(0, 255, 0);

        public static readonly Color LightGreen = new Color(144, 238, 144);

        public static readonly Color Yellow = new Color(255, 255, 0);

        public Color(int r, int g, int b)
            : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            R = (byte)Math.Clamp(r, 0, 255);
            G = (byte)Math.Clamp(g, 0, 255);
            B = (byte)Math.Clamp(b, 0, 255);
            A = (byte)Math.Clamp(a, 0, 255);
        }

        public Color(float r, float g, float b)
            : this(r, g, b, 1f)
        {
        }

        public Color(float r, float g, float b, float a)
            : this((int)MathF.Round(r * 255f), (int)MathF.Round(g * 255f), (int)MathF.Round(b * 255f), (int)MathF.Round(a * 255f))
        {
        }

        public Color(Color rgb, int a)
            : this(rgb.R, rgb.G, rgb.B, a)
        {
        }

        public static Color Lerp(Color c1, Color c2, float f)
        {
            return new Color(
                (int)MathF.Round(c1.R + (c2.R - c1.R) * f),
                (int)MathF.Round(c1.G + (c2.G - c1.G) * f),
                (int)MathF.Round(c1.B + (c2.B - c1.B) * f),
                (int)MathF.Round(c1.A + (c2.A - c1.A) * f));
        }

        /// <summary>
        /// Scales R, G and B by the factor and keeps A.
        /// </summary>
        public static Color MultiplyColorOnly(Color c, float s)
        {
            return new Color((int)MathF.Round(c.R * s), (int)MathF.Round(c.G * s), (int)MathF.Round(c.B * s), c.A);
        }

        public override bool Equals(object obj)
        {
            return obj is Color c && Equals(c);
        }

        public bool Equals(Color other)
        {
            return R == other.R && G == other.G && B == other.B && A == other.A;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(R, G, B, A);
        }

        public override string ToString()
        {
            return $"{R},{G},{B},{A}";
        }

        public static bool operator ==(Color c1, Color c2) => c1.Equals(c2);

        public static bool operator !=(Color c1, Color c2) => !c1.Equals(c2);

        /// <summary>
        /// Scales all four channels, alpha too.
        /// </summary>
        public static Color operator *(Color c, float s)
        {
            return new Color((int)MathF.Round(c.R * s), (int)MathF.Round(c.G * s), (int)MathF.Round(c.B * s), (int)MathF.Round(c.A * s));
        }

        /// <summary>
        /// Tints one colour by another, channel by channel (white leaves it as it is).
        /// </summary>
        public static Color operator *(Color c1, Color c2)
        {
            return new Color(c1.R * c2.R / 255, c1.G * c2.G / 255, c1.B * c2.B / 255, c1.A * c2.A / 255);
        }
    }
}
