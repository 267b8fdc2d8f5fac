/*
 * Writer side of the archive, mirroring InputArchive. Subclasses implement one named write per
 * primitive type. Arrays and objects are handed to the serializer that GetTypeSerializer finds,
 * and that serializer calls back into these primitive writes.
 */
namespace Core.Serialization
{
    public abstract class OutputArchive : Archive
    {
        // Primitive types
        public abstract void WriteSByte(string name, sbyte value);
        public abstract void WriteByte(string name, byte value);
        public abstract void WriteInt16(string name, short value);
        public abstract void WriteUInt16(string name, ushort value);
        public abstract void WriteInt32(string name, int value);
        public abstract void WriteUInt32(string name, uint value);
        public abstract void WriteInt64(string name, long value);
        public abstract void WriteUInt64(string name, ulong value);
        public abstract void WriteSingle(string name, float value);
        public abstract void WriteDouble(string name, double value);
        public abstract void WriteBoolean(string name, bool value);
        public abstract void WriteChar(string name, char value);
        public abstract void WriteString(string name, string value);

        // Arrays
        public virtual void WriteArray<T>(string name, T[] array)
        {
            ISerializer serializer = GetTypeSerializer(typeof(T), true);
            // The count goes first under "Length" so a reader can size its array before reading
            // any element; a null array throws here.
            WriteInt32("Length", array.Length);
            foreach (T value in array)
            {
                // Each element is boxed to object for the serializer, which casts it back to its
                // own type.
                serializer.Write(this, value);
            }
        }

        // Compositions
        public virtual void WriteObject(string name, object value)
        {
            // The runtime type chooses the serializer, so a subclass instance uses its own
            // serializer, and a null value throws at GetType.
            ISerializer serializer = GetTypeSerializer(value.GetType(), true);
            serializer.Write(this, value);
        }
    }
}
