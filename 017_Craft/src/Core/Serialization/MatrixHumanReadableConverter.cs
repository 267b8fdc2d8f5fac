/*
 * Converts a Matrix to sixteen comma-separated floats in the order M11 through M44, row by row,
 * and parses that same order back into the constructor.
 */
namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Matrix))]
    internal class MatrixHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Matrix matrix = (Matrix)value;
            return HumanReadableConverter.ValuesListToString(',', matrix.M11, matrix.M12, matrix.M13, matrix.M14, matrix.M21, matrix.M22, matrix.M23, matrix.M24,
                matrix.M31, matrix.M32, matrix.M33, matrix.M34, matrix.M41, matrix.M42, matrix.M43, matrix.M44);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            float[] values = HumanReadableConverter.ValuesListFromString<float>(',', data);
            // Only exactly sixteen values are accepted. "1,2,3" yields three values and falls
            // through to the exception, and so would seventeen values.
            if (values.Length == 16)
            {
                return new Matrix(values[0], values[1], values[2], values[3],
                    values[4], values[5], values[6], values[7],
                    values[8], values[9], values[10], values[11],
                    values[12], values[13], values[14], values[15]);
            }

            throw new System.Exception();
        }
    }
}
