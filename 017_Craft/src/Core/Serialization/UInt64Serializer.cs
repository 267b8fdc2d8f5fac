/*
 * Reads and writes a ulong as one UInt64 primitive with a null name; Write's cast throws if the
 * boxed value is not a ulong.
 */
namespace Core.Serialization
{
    [Serializer(typeof(ulong))]
    internal class UInt64Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadUInt64(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteUInt64(null, (ulong)value);
        }
    }
}
