/*
 * Reads and writes an sbyte as one SByte primitive with a null name; Write's cast throws if the
 * boxed value is not an sbyte.
 */
namespace Core.Serialization
{
    [Serializer(typeof(sbyte))]
    internal class SByteSerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadSByte(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteSByte(null, (sbyte)value);
        }
    }
}
