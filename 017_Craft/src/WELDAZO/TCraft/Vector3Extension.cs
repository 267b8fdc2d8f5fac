/*
 * Extension helpers for float vectors: per-axis approximate equality, mirroring X, finding where a
 * segment crosses a fixed coordinate, squared distance, snapping a vector to a compass direction,
 * and rounding to integer cells either to nearest or along a direction. Every method computes its
 * result from its arguments alone and changes nothing.
 */
using System;
using Core;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft {
    public static class Vector3Extension {
        /// <summary>
        /// Per-axis tolerance used by EqualTo; the comparison is strict, so each component must
        /// differ by less than 0.1.
        /// </summary>
        private const float Epsilon = 0.1f;

        public static bool EqualTo(this Vector3 obj, Vector3 vector3) {
            return Math.Abs(obj.X - vector3.X) < Epsilon &&
                   Math.Abs(obj.Y - vector3.Y) < Epsilon &&
                   Math.Abs(obj.Z - vector3.Z) < Epsilon;
        }

        /// <summary>
        /// Same per-axis test as EqualTo with a tolerance chosen by the caller; a precision of zero
        /// or less never matches.
        /// </summary>
        public static bool EqualToByPrecision(this Vector3 obj, Vector3 vector3, float precision) {
            return Math.Abs(obj.X - vector3.X) < precision &&
                   Math.Abs(obj.Y - vector3.Y) < precision &&
                   Math.Abs(obj.Z - vector3.Z) < precision;
        }

        public static Vector3 InvertXCoord(this Vector3 obj) {
            return new Vector3(-obj.X, obj.Y, obj.Z);
        }

        /// <summary>
        /// Treats obj and vec as the ends of a segment and finds where it crosses the plane X = x,
        /// with t = (x - obj.X) / dx. Example: obj (0,0,0), vec (2,4,6) and x = 1 give t = 0.5 and
        /// (1,2,3); x = 3 gives t = 1.5 and null.
        /// </summary>
        public static Vector3? GetIntermediateWithXValue(this Vector3 obj, Vector3 vec, float x) {
            var dx = vec.X - obj.X;
            var dy = vec.Y - obj.Y;
            var dz = vec.Z - obj.Z;
            // A segment almost parallel to the plane, with |dx| below about 3.2e-4, yields null
            // rather than dividing by a near-zero value.
            if (dx * dx < 1.0000000116860974E-07) {
                return null;
            }

            var t = (x - obj.X) / dx;
            // Written as negations so a NaN t is rejected together with values outside the 0..1
            // span of the segment.
            if (!(t >= 0f) || !(t <= 1f)) {
                return null;
            }

            return new Vector3(obj.X + (dx * t), obj.Y + (dy * t), obj.Z + (dz * t));
        }

        /// <summary>
        /// Y counterpart of GetIntermediateWithXValue, with the same near-parallel and 0..1 checks.
        /// </summary>
        public static Vector3? GetIntermediateWithYValue(this Vector3 obj, Vector3 vec, float y) {
            var dx = vec.X - obj.X;
            var dy = vec.Y - obj.Y;
            var dz = vec.Z - obj.Z;
            if (dy * dy < 1.0000000116860974E-07) {
                return null;
            }

            var t = (y - obj.Y) / dy;
            if (!(t >= 0f) || !(t <= 1f)) {
                return null;
            }

            return new Vector3(obj.X + (dx * t), obj.Y + (dy * t), obj.Z + (dz * t));
        }

        public static Vector3? GetIntermediateWithZValue(this Vector3 obj, Vector3 vec, float z) {
            var dx = vec.X - obj.X;
            var dy = vec.Y - obj.Y;
            var dz = vec.Z - obj.Z;
            if (dz * dz < 1.0000000116860974E-07) {
                return null;
            }

            var t = (z - obj.Z) / dz;
            if (!(t >= 0f) || !(t <= 1f)) {
                return null;
            }

            return new Vector3(obj.X + (dx * t), obj.Y + (dy * t), obj.Z + (dz * t));
        }

        /// <summary>
        /// Squared length of vec - obj with no square root, so compare it against a squared radius.
        /// </summary>
        public static float SquareDistanceTo(this Vector3 obj, Vector3 vec) {
            var dx = vec.X - obj.X;
            var dy = vec.Y - obj.Y;
            var dz = vec.Z - obj.Z;
            return (dx * dx) + (dy * dy) + (dz * dz);
        }

        /// <summary>
        /// Ignores Y, and when |X| equals |Z| the Z axis wins: (1,0,1) gives North and a zero
        /// vector gives South.
        /// </summary>
        public static Direction ToDirection4(this Vector3 Forward) {
            if (Math.Abs(Forward.X) > Math.Abs(Forward.Z)) {
                if (!(Forward.X > 0f)) {
                    return Direction.West;
                }

                return Direction.East;
            }

            if (!(Forward.Z > 0f)) {
                return Direction.South;
            }

            return Direction.North;
        }

        /// <summary>
        /// Ties prefer X, then Z, then Y: (1,0,1) gives East here, (0,1,1) gives North, and a zero
        /// vector gives West.
        /// </summary>
        public static Direction ToDirection6(this Vector3 Forward) {
            if (Math.Abs(Forward.X) >= Math.Abs(Forward.Z) && Math.Abs(Forward.X) >= Math.Abs(Forward.Y)) {
                if (!(Forward.X > 0f)) {
                    return Direction.West;
                }

                return Direction.East;
            }

            if (Math.Abs(Forward.Z) >= Math.Abs(Forward.X) && Math.Abs(Forward.Z) >= Math.Abs(Forward.Y)) {
                if (!(Forward.Z > 0f)) {
                    return Direction.South;
                }

                return Direction.North;
            }

            if (!(Forward.Y > 0f)) {
                return Direction.Down;
            }

            return Direction.Up;
        }

        /// <summary>
        /// Math.Round on the float widened to double rounds halves to even, so 2.5 becomes 2 and
        /// 3.5 becomes 4.
        /// </summary>
        public static Vector3i RoundToV3i(this Vector3 obj) {
            return new Vector3i((int) Math.Round(obj.X), (int) Math.Round(obj.Y), (int) Math.Round(obj.Z));
        }
        
        /// <summary>
        /// Rounds each axis along the direction: a positive component takes the ceiling, and zero
        /// or negative takes the floor. Example: (1.2, -1.2, 0.5) with direction (1, 0, -1) gives
        /// (2, -2, 0).
        /// </summary>
        public static Vector3i RoundToV3i(this Vector3 obj, Vector3 direction) {
            return new Vector3i(direction.X > 0f ? (int) Math.Ceiling(obj.X) : (int) Math.Floor(obj.X),
                direction.Y > 0f ? (int) Math.Ceiling(obj.Y) : (int) Math.Floor(obj.Y),
                direction.Z > 0f ? (int) Math.Ceiling(obj.Z) : (int) Math.Floor(obj.Z));
        }

        /// <summary>
        /// Same rounding as RoundToV3i, returned as a float vector with whole-number components.
        /// </summary>
        public static Vector3 RoundToV3(this Vector3 obj) {
            return new Vector3((int) Math.Round(obj.X), (int) Math.Round(obj.Y),
                (int) Math.Round(obj.Z));
        }
        
        public static Vector3 RoundToV3(this Vector3 obj, Vector3 direction) {
            return new Vector3(direction.X > 0f ? (int) Math.Ceiling(obj.X) : (int) Math.Floor(obj.X),
                direction.Y > 0f ? (int) Math.Ceiling(obj.Y) : (int) Math.Floor(obj.Y),
                direction.Z > 0f ? (int) Math.Ceiling(obj.Z) : (int) Math.Floor(obj.Z));
        }
    }
}
