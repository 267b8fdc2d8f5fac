namespace Core.Serialization
{
    /// <summary>
    /// The usual 8-4-4-4-12 hex form.
    /// </summary>
    [HumanReadableConverter(typeof(System.Guid))]
    internal class GuidHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return ((System.Guid)value).ToString();
        }

        public object ConvertFromString(System.Type type, string data)
        {
            return System.Guid.Parse(data);
        }
    }
}
