using Core;

namespace WELDAZO.CraftLib
{
    public static class Vector3Extensions
    {
        /// <summary>
        /// The cell that holds the point: each coordinate floored.
        /// </summary>
        public static Vector3i ToV3i(this Vector3 v)
        {
            return new Vector3i((int)MathUtils.Floor(v.X), (int)MathUtils.Floor(v.Y), (int)MathUtils.Floor(v.Z));
        }
    }
}
