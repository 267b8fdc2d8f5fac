using System;

namespace Core
{
    /// <summary>
    /// Rotation quaternion. q1 * q2 is the Hamilton product: it rotates by q2 first, then by q1.
    /// </summary>
    public struct Quaternion : IEquatable<Quaternion>
    {
        public float X;

        public float Y;

        public float Z;

        public float W;

        public static readonly Quaternion Identity = new Quaternion(0f, 0f, 0f, 1f);

        public Quaternion(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public static Quaternion CreateFromAxisAngle(Vector3 axis, float angle)
        {
            float s = MathF.Sin(angle / 2f);
            return new Quaternion(axis.X * s, axis.Y * s, axis.Z * s, MathF.Cos(angle / 2f));
        }

        /// <summary>
        /// Roll about Z first, then pitch about X, then yaw about Y.
        /// </summary>
        public static Quaternion CreateFromYawPitchRoll(float yaw, float pitch, float roll)
        {
            float sr = MathF.Sin(roll / 2f), cr = MathF.Cos(roll / 2f);
            float sp = MathF.Sin(pitch / 2f), cp = MathF.Cos(pitch / 2f);
            float sy = MathF.Sin(yaw / 2f), cy = MathF.Cos(yaw / 2f);
            return new Quaternion(
                cy * sp * cr + sy * cp * sr,
                sy * cp * cr - cy * sp * sr,
                cy * cp * sr - sy * sp * cr,
                cy * cp * cr + sy * sp * sr);
        }

        /// <summary>
        /// Yaw, pitch and roll (in X, Y and Z) that CreateFromYawPitchRoll turns back into this
        /// rotation.
        /// </summary>
        public Vector3 ToYawPitchRoll()
        {
            Matrix m = Matrix.CreateFromQuaternion(this);
            float yaw = MathF.Atan2(m.M31, m.M33);
            float pitch = MathF.Asin(Math.Clamp(0f - m.M32, -1f, 1f));
            float roll = MathF.Atan2(m.M12, m.M22);
            return new Vector3(yaw, pitch, roll);
        }

        public override bool Equals(object obj)
        {
            return obj is Quaternion q && Equals(q);
        }

        public bool Equals(Quaternion other)
        {
            return X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(X, Y, Z, W);
        }

        public static bool operator ==(Quaternion q1, Quaternion q2) => q1.Equals(q2);

        public static bool operator !=(Quaternion q1, Quaternion q2) => !q1.Equals(q2);

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
                a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
                a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W,
                a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z);
        }
    }
}
