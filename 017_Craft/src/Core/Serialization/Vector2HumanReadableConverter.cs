/*
 * Converts a Vector2 to two comma-separated floats, X then Y, and parses that same order back.
 */
namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Vector2))]
    internal class Vector2HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Vector2 vector = (Vector2)value;
            return HumanReadableConverter.ValuesListToString(',', vector.X, vector.Y);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            float[] values = HumanReadableConverter.ValuesListFromString<float>(',', data);
            // Exactly two values are required. "1.5,2" passes 1.5 and 2 to the constructor, while
            // one value or three values reach the exception.
            if (values.Length == 2)
            {
                return new Vector2(values[0], values[1]);
            }

            throw new System.Exception();
        }
    }
}
