/*
 * Stores a Vector4 as four named floats, X, Y, Z then W.
 */
namespace Core.Serialization
{
    [Serializer(typeof(Vector4))]
    internal class Vector4Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            // Arguments evaluate left to right, so the reads run in the X, Y, Z, W order that
            // Write uses.
            return new Vector4(archive.ReadSingle("X"), archive.ReadSingle("Y"), archive.ReadSingle("Z"), archive.ReadSingle("W"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Vector4 vector = (Vector4)value;
            archive.WriteSingle("X", vector.X);
            archive.WriteSingle("Y", vector.Y);
            archive.WriteSingle("Z", vector.Z);
            archive.WriteSingle("W", vector.W);
        }
    }
}
