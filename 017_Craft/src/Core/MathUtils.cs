using System;

namespace Core
{
    public static class MathUtils
    {
        public const float PI = MathF.PI;

        public const float PiOver2 = MathF.PI / 2f;

        public static int Min(int x1, int x2) => x1 < x2 ? x1 : x2;

        public static float Min(float x1, float x2) => x1 < x2 ? x1 : x2;

        public static float Min(float x1, float x2, float x3, float x4) => Min(Min(x1, x2), Min(x3, x4));

        public static double Min(double x1, double x2) => x1 < x2 ? x1 : x2;

        public static int Max(int x1, int x2) => x1 > x2 ? x1 : x2;

        public static float Max(float x1, float x2) => x1 > x2 ? x1 : x2;

        public static double Max(double x1, double x2) => x1 > x2 ? x1 : x2;

        public static int Max(int x1, int x2, int x3) => Max(Max(x1, x2), x3);

        public static float Max(float x1, float x2, float x3) => Max(Max(x1, x2), x3);

        public static float Max(float x1, float x2, float x3, float x4) => Max(Max(x1, x2), Max(x3, x4));

        public static int Clamp(int x, int min, int max) => x < min ? min : (x > max ? max : x);

        public static float Clamp(float x, float min, float max) => x < min ? min : (x > max ? max : x);

        public static double Clamp(double x, double min, double max) => x < min ? min : (x > max ? max : x);

        public static float Saturate(float x) => Clamp(x, 0f, 1f);

        public static double Saturate(double x) => Clamp(x, 0.0, 1.0);

        public static int Abs(int x) => x < 0 ? -x : x;

        public static float Abs(float x) => MathF.Abs(x);

        public static double Abs(double x) => Math.Abs(x);

        public static int Sqr(int x) => x * x;

        public static float Sqr(float x) => x * x;

        public static double Sqr(double x) => x * x;

        public static float Sqrt(float x) => MathF.Sqrt(x);

        public static double Sqrt(double x) => Math.Sqrt(x);

        public static float Pow(float x, float n) => MathF.Pow(x, n);

        public static float Log(float x) => MathF.Log(x);

        public static float Log(float x, float newBase) => MathF.Log(x, newBase);

        public static float Sin(float x) => MathF.Sin(x);

        public static double Sin(double x) => Math.Sin(x);

        public static float Cos(float x) => MathF.Cos(x);

        public static float Tan(float x) => MathF.Tan(x);

        public static float Asin(float x) => MathF.Asin(x);

        public static float Acos(float x) => MathF.Acos(x);

        public static float Atan(float x) => MathF.Atan(x);

        public static float Floor(float x) => MathF.Floor(x);

        public static double Floor(double x) => Math.Floor(x);

        public static float Ceiling(float x) => MathF.Ceiling(x);

        public static double Ceiling(double x) => Math.Ceiling(x);

        /// <summary>
        /// Rounds halves away from zero, so 2.5 gives 3.
        /// </summary>
        public static float Round(float x) => MathF.Round(x, MidpointRounding.AwayFromZero);

        public static double Round(double x) => Math.Round(x, MidpointRounding.AwayFromZero);

        public static float Round(float x, int digits) => MathF.Round(x, digits, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Remainder that keeps the sign of y: Remainder(-1, 6) is 5.
        /// </summary>
        public static float Remainder(float x, float y) => x - MathF.Floor(x / y) * y;

        public static double Remainder(double x, double y) => x - Math.Floor(x / y) * y;

        public static float Lerp(float x1, float x2, float f) => x1 + (x2 - x1) * f;

        public static double Lerp(double x1, double x2, double f) => x1 + (x2 - x1) * f;

        public static float DegToRad(float degrees) => degrees / 180f * MathF.PI;

        public static float RadToDeg(float radians) => radians * 180f / MathF.PI;

        /// <summary>
        /// Brings an angle in radians into -PI..PI.
        /// </summary>
        public static float NormalizeAngle(float angle)
        {
            angle = Remainder(angle + MathF.PI, 2f * MathF.PI) - MathF.PI;
            return angle;
        }

        /// <summary>
        /// Logistic curve of x with the given steepness, 0.5 at x = 0.5.
        /// </summary>
        public static float Sigmoid(float x, float steepness)
        {
            return 1f / (1f + MathF.Exp(0f - steepness * (x - 0.5f) * 2f));
        }

        public static bool Approximately(float x1, float x2)
        {
            return MathF.Abs(x1 - x2) <= 1E-05f * MathF.Max(1f, MathF.Max(MathF.Abs(x1), MathF.Abs(x2)));
        }
    }
}
