using WELDAZO.CraftLib;

namespace WELDAZO.CraftLibCore.Helpers
{
    public static class Vector2iExtensions
    {
        /// <summary>
        /// The cell at height y of a column (X, Z given as X, Y).
        /// </summary>
        public static Vector3i ToV3i(this Vector2i column, int y)
        {
            return new Vector3i(column.X, y, column.Y);
        }
    }
}
