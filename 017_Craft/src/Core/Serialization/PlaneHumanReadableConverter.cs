/*
 * Converts a Plane to four comma-separated floats, the normal's X, Y and Z followed by D, and
 * parses that order back; any other count of values throws.
 */
namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Plane))]
    internal class PlaneHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Plane plane = (Plane)value;
            return HumanReadableConverter.ValuesListToString(',', plane.Normal.X, plane.Normal.Y, plane.Normal.Z, plane.D);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            float[] values = HumanReadableConverter.ValuesListFromString<float>(',', data);
            // For "0,1,0,-5" the four values go to the constructor in the order they were written.
            if (values.Length == 4)
            {
                return new Plane(values[0], values[1], values[2], values[3]);
            }

            throw new System.Exception();
        }
    }
}
