/*
 * Stores a Vector2i as two named Int32 values, X then Y. Read's arguments evaluate left to right,
 * so it reads them in the order Write stores them.
 */
using WELDAZO.CraftLib;

namespace Core.Serialization
{
    [Serializer(typeof(Vector2i))]
    internal class Point2Serializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return new Vector2i(archive.ReadInt32("X"), archive.ReadInt32("Y"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Vector2i point = (Vector2i)value;
            archive.WriteInt32("X", point.X);
            archive.WriteInt32("Y", point.Y);
        }
    }
}
