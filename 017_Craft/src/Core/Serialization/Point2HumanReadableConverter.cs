/*
 * Converts a Vector2i to comma-separated integer text, X then Y, and back.
 */
using WELDAZO.CraftLib;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Vector2i))]
    internal class Point2HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Vector2i point = (Vector2i)value;
            return HumanReadableConverter.ValuesListToString(',', point.X, point.Y);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            int[] values = HumanReadableConverter.ValuesListFromString<int>(',', data);
            // Exactly two values are required. "3,4" passes 3 and 4 to the constructor, while "3"
            // or "3,4,5" reaches the exception.
            if (values.Length == 2)
            {
                return new Vector2i(values[0], values[1]);
            }

            throw new System.Exception();
        }
    }
}
