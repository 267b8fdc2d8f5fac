/*
 * Stores a Plane as four named floats, the normal's X, Y and Z followed by D, and reads them back
 * in the same order.
 */
namespace Core.Serialization
{
    [Serializer(typeof(Plane))]
    internal class PlaneSerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            // Arguments evaluate left to right, so the reads follow the X, Y, Z, D order that
            // Write uses.
            return new Plane(archive.ReadSingle("X"), archive.ReadSingle("Y"), archive.ReadSingle("Z"), archive.ReadSingle("D"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Plane plane = (Plane)value;
            archive.WriteSingle("X", plane.Normal.X);
            archive.WriteSingle("Y", plane.Normal.Y);
            archive.WriteSingle("Z", plane.Normal.Z);
            archive.WriteSingle("D", plane.D);
        }
    }
}
