/*
 * Reads and writes a string as one String primitive with a null name; the value is handed to the
 * archive as is, including null.
 */
namespace Core.Serialization
{
    [Serializer(typeof(string))]
    internal class StringSerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadString(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteString(null, (string)value);
        }
    }
}
