/*
 * Reads and writes a float as one Single primitive with a null name; Write's cast throws if the
 * boxed value is not a float.
 */
namespace Core.Serialization
{
    [Serializer(typeof(float))]
    internal class SingleSerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadSingle(null);
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteSingle(null, (float)value);
        }
    }
}
