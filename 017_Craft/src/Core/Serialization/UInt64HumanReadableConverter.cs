/*
 * Converts ulong values to and from decimal text with the invariant culture, so the text does not
 * vary by locale; parsing throws on text outside the ulong range.
 */
using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(ulong))]
    internal class UInt64HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((ulong)value).ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return ulong.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
