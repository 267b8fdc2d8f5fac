/*
 * Reads and writes an int as one Int32 primitive with a null name; Write's cast throws if the
 * boxed value is not an int.
 */
namespace Core.Serialization
{
    [Serializer(typeof(int))]
    internal class Int32Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadInt32(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteInt32(null, (int)value);
        }
    }
}
