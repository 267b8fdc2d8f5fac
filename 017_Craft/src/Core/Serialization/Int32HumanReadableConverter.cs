/*
 * Converts int values to and from decimal text with the invariant culture, so the text does not
 * vary by locale; parsing throws on text outside the int range.
 */
using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(int))]
    internal class Int32HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((int)value).ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return int.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
