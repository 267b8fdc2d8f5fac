/*
 * Reads and writes a short as one Int16 primitive with a null name; Write's cast throws if the
 * boxed value is not a short.
 */
namespace Core.Serialization
{
    [Serializer(typeof(short))]
    internal class Int16Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadInt16(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteInt16(null, (short)value);
        }
    }
}
