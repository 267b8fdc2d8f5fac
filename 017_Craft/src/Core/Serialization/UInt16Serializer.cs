/*
 * Reads and writes a ushort as one UInt16 primitive with a null name; Write's cast throws if the
 * boxed value is not a ushort.
 */
namespace Core.Serialization
{
    [Serializer(typeof(ushort))]
    internal class UInt16Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadUInt16(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteUInt16(null, (ushort)value);
        }
    }
}
