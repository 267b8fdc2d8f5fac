/*
 * Passes strings through unchanged in both directions, so null stays null and commas or other
 * separators inside the text are not escaped.
 */
namespace Core.Serialization
{
    /// <summary>
    /// <see cref="IHumanReadableConverter"/> for strings.
    /// </summary>
    [HumanReadableConverter(typeof(string))]
    internal class StringHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return (string)value;
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return data;
        }
    }
}
