/*
 * Converts float values to text with the round-trip "R" format and the invariant culture, so
 * parsing the text back gives the same float regardless of locale.
 */
using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(float))]
    internal class SingleHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((float)value).ToString("R", CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return float.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
