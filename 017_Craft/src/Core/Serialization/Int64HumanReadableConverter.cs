/*
 * Converts long values to and from decimal text with the invariant culture, so the text does not
 * vary by locale; parsing throws on text outside the long range.
 */
using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(long))]
    internal class Int64HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((long)value).ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return long.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
