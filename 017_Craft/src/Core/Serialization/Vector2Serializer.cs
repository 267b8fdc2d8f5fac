/*
 * Stores a Vector2 as two named floats, X then Y. Read's arguments evaluate left to right, so it
 * reads them in the order Write stores them.
 */
namespace Core.Serialization
{
    [Serializer(typeof(Vector2))]
    internal class Vector2Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return new Vector2(archive.ReadSingle("X"), archive.ReadSingle("Y"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Vector2 vector = (Vector2)value;
            archive.WriteSingle("X", vector.X);
            archive.WriteSingle("Y", vector.Y);
        }
    }
}
