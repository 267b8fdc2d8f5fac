/*
 * Stores a Vector3i as three named Int32 values, X, Y then Z. Read's arguments evaluate left to
 * right, matching the order Write stores them.
 */
using WELDAZO.CraftLib;

namespace Core.Serialization
{
    [Serializer(typeof(Vector3i))]
    internal class Point3Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return new Vector3i(archive.ReadInt32("X"), archive.ReadInt32("Y"), archive.ReadInt32("Z"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Vector3i point = (Vector3i)value;
            archive.WriteInt32("X", point.X);
            archive.WriteInt32("Y", point.Y);
            archive.WriteInt32("Z", point.Z);
        }
    }
}
