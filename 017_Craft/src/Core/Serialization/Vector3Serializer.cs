/*
 * Stores a Vector3 as three named floats, X, Y then Z. Read's arguments evaluate left to right, so
 * it reads them in the order Write stores them.
 */
namespace Core.Serialization
{
    [Serializer(typeof(Vector3))]
    internal class Vector3Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return new Vector3(archive.ReadSingle("X"), archive.ReadSingle("Y"), archive.ReadSingle("Z"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Vector3 vector = (Vector3)value;
            archive.WriteSingle("X", vector.X);
            archive.WriteSingle("Y", vector.Y);
            archive.WriteSingle("Z", vector.Z);
        }
    }
}
