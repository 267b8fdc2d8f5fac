/*
 * Converts ushort values to and from decimal text with the invariant culture, so the text does not
 * vary by locale; negative text or text above the ushort range throws.
 */
using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(ushort))]
    internal class UInt16HumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((ushort)value).ToString(CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return ushort.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
