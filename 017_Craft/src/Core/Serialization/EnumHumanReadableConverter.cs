namespace Core.Serialization
{
    /// <summary>
    /// Serves every enum type: the member name (or names joined with commas for flags) both ways.
    /// </summary>
    internal class EnumHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return value.ToString();
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return System.Enum.Parse(type, data);
        }
    }
}
