/*
 * Converts a Vector3 to three comma-separated floats in X, Y, Z order and parses that same order
 * back.
 */
namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Vector3))]
    internal class Vector3HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Vector3 vector = (Vector3)value;
            return HumanReadableConverter.ValuesListToString(',', vector.X, vector.Y, vector.Z);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            float[] values = HumanReadableConverter.ValuesListFromString<float>(',', data);
            // Exactly three values are required. "1,2,3" passes 1, 2 and 3 to the constructor,
            // while "1,2" or four values reach the exception.
            if (values.Length == 3)
            {
                return new Vector3(values[0], values[1], values[2]);
            }

            throw new System.Exception();
        }
    }
}
