using WELDAZO.CraftLib;

namespace XCraft.Craft.Extensions
{
    public static class Vector3iExtensions
    {
        /// <summary>
        /// Inverse of Direction.ToV3i: a unit step gives its direction, any other vector None.
        /// </summary>
        public static Direction ToDirrection(this Vector3i v)
        {
            if (v == Vector3i.Forward) return Direction.North;
            if (v == Vector3i.Back) return Direction.South;
            if (v == Vector3i.Right) return Direction.East;
            if (v == Vector3i.Left) return Direction.West;
            if (v == Vector3i.Up) return Direction.Up;
            if (v == Vector3i.Down) return Direction.Down;
            return Direction.None;
        }

        /// <summary> The neighbouring cell in the direction </summary>
        public static Vector3i Shift(this Vector3i v, Direction direction) => v + direction.ToV3i();
    }
}
