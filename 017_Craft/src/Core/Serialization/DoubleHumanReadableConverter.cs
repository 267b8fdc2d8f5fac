using System.Globalization;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(double))]
    internal class DoubleHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((double)value).ToString("R", CultureInfo.InvariantCulture);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return double.Parse(data, CultureInfo.InvariantCulture);
        }
    }
}
