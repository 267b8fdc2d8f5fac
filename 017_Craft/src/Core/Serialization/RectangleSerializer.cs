/*
 * Stores a Rectangle as four named Int32 values, position first, then width and height.
 */
namespace Core.Serialization
{
    [Serializer(typeof(Rectangle))]
    internal class RectangleSerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            return new Rectangle(archive.ReadInt32("X"), archive.ReadInt32("Y"), archive.ReadInt32("Width"), archive.ReadInt32("Height"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Rectangle rectangle = (Rectangle)value;
            // Left and Top are stored under the names X and Y, and Read passes them back as the
            // first two constructor arguments.
            archive.WriteInt32("X", rectangle.Left);
            archive.WriteInt32("Y", rectangle.Top);
            archive.WriteInt32("Width", rectangle.Width);
            archive.WriteInt32("Height", rectangle.Height);
        }
    }
}
