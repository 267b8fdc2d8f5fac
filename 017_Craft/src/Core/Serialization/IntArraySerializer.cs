/*
 * Reads and writes an int array through the archive's array methods, which store a Length count
 * and then each element through the int serializer.
 */
namespace Core.Serialization
{
    [Serializer(typeof(int[]))]
    internal class IntArraySerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return archive.ReadArray<int>("value");
        }

        public void Write(OutputArchive archive, object value)
        {
            archive.WriteArray("value", (int[])value);
        }
    }
}
