namespace Core.Serialization
{
    /// <summary>
    /// "True" and "False", as XmlOutputArchive writes them; reading ignores case.
    /// </summary>
    [HumanReadableConverter(typeof(bool))]
    internal class BooleanHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return (bool)value ? "True" : "False";
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return bool.Parse(data);
        }
    }
}
