/*
 * Reads and writes a uint as one UInt32 primitive with a null name; Write's cast throws if the
 * boxed value is not a uint.
 */
namespace Core.Serialization
{
    [Serializer(typeof(uint))]
    internal class UInt32Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadUInt32(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteUInt32(null, (uint)value);
        }
    }
}
