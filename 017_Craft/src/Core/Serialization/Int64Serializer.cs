/*
 * Reads and writes a long as one Int64 primitive with a null name; Write's cast throws if the
 * boxed value is not a long.
 */
namespace Core.Serialization
{
    [Serializer(typeof(long))]
    internal class Int64Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadInt64(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteInt64(null, (long)value);
        }
    }
}
