/*
 * Converts a Vector4 to four comma-separated floats in X, Y, Z, W order and parses that same order
 * back.
 */
namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Vector4))]
    internal class Vector4HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Vector4 vector = (Vector4)value;
            return HumanReadableConverter.ValuesListToString(',', vector.X, vector.Y, vector.Z, vector.W);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            float[] values = HumanReadableConverter.ValuesListFromString<float>(',', data);
            // Exactly four values are required. "1,2,3,4" passes 1, 2, 3 and 4 to the constructor,
            // while three values or five values reach the exception.
            if (values.Length == 4)
            {
                return new Vector4(values[0], values[1], values[2], values[3]);
            }

            throw new System.Exception();
        }
    }
}
