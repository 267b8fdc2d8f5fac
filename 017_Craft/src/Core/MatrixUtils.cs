namespace Core
{
    /// <summary>
    /// Matrices the 2D and widget drawing builds.
    /// </summary>
    public static class MatrixUtils
    {
        /// <summary>
        /// Scales x and y by sx and sy, then moves them by tx and ty (z as it is).
        /// </summary>
        public static Matrix CreateScaleTranslation(float sx, float sy, float tx, float ty)
        {
            return new Matrix(sx, 0f, 0f, 0f, 0f, sy, 0f, 0f, 0f, 0f, 1f, 0f, tx, ty, 0f, 1f);
        }
    }
}
