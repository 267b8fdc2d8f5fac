/*
 * Converts uint values to and from decimal text with the invariant culture, so the text does not
 * vary by locale; parsing throws on text outside the uint range.
 */
using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(uint))]
    internal class UInt32HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((uint)value).ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return uint.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
