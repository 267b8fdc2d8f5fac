/*
 * Converts a Vector3i to comma-separated integer text, X, Y, Z, and back.
 */
using WELDAZO.CraftLib;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Vector3i))]
    internal class Point3HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Vector3i point = (Vector3i)value;
            return HumanReadableConverter.ValuesListToString(',', point.X, point.Y, point.Z);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            int[] values = HumanReadableConverter.ValuesListFromString<int>(',', data);
            // Exactly three values are required. "1,2,3" passes 1, 2 and 3 to the constructor,
            // while "1,2" reaches the exception.
            if (values.Length == 3)
            {
                return new Vector3i(values[0], values[1], values[2]);
            }

            throw new System.Exception();
        }
    }
}
