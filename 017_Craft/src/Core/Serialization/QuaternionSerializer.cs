namespace Core.Serialization
{
    /// <summary>
    /// Stores a Quaternion as four named floats, X, Y, Z then W.
    /// </summary>
    [Serializer(typeof(Quaternion))]
    internal class QuaternionSerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            // Arguments evaluate left to right, so the reads run in the X, Y, Z, W order that
            // Write uses.
            return new Quaternion(archive.ReadSingle("X"), archive.ReadSingle("Y"), archive.ReadSingle("Z"), archive.ReadSingle("W"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Quaternion quaternion = (Quaternion)value;
            archive.WriteSingle("X", quaternion.X);
            archive.WriteSingle("Y", quaternion.Y);
            archive.WriteSingle("Z", quaternion.Z);
            archive.WriteSingle("W", quaternion.W);
        }
    }
}
