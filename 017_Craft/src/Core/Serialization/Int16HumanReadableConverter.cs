/*
 * Converts short values to and from decimal text with the invariant culture, so the text does not
 * vary by locale; parsing throws on text outside the short range.
 */
using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(short))]
    internal class Int16HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((short)value).ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return short.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
