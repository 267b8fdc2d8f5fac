using Core;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Helpers
{
    /// <summary>
    /// Conversions between cell positions and world points.
    /// </summary>
    public static partial class Utils
    {
        /// <summary>
        /// The corner point of a cell.
        /// </summary>
        public static Vector3 ToV3(this Vector3i cell)
        {
            return new Vector3(cell.X, cell.Y, cell.Z);
        }

        /// <summary>
        /// The point at height y above a column (X, Z given as X, Y).
        /// </summary>
        public static Vector3 ToV3(Vector2i column, int y)
        {
            return new Vector3(column.X, y, column.Y);
        }

        /// <summary>
        /// The column (X, Z) of the cell holding a point.
        /// </summary>
        public static Vector2i ToV2i(this Vector3 point)
        {
            return new Vector2i(Craft.Terrain.ToCell(point.X), Craft.Terrain.ToCell(point.Z));
        }

        /// <summary>
        /// The column (X, Z) of a cell.
        /// </summary>
        public static Vector2i ToV2i(this Vector3i cell)
        {
            return new Vector2i(cell.X, cell.Z);
        }
    }
}
