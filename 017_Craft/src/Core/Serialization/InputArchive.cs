/*
 * Reader side of the archive. Subclasses implement one named read per primitive type. Arrays and
 * objects are read by asking GetTypeSerializer for the type's serializer, which then pulls
 * primitives back out of this archive. An array arrives as an Int32 count under "Length" followed
 * by that many elements, the same layout OutputArchive.WriteArray writes.
 */
using System;

namespace Core.Serialization
{
    public abstract class InputArchive : Archive
    {
        // Primitive types
        public abstract sbyte ReadSByte(string name);
        public abstract byte ReadByte(string name);
        public abstract short ReadInt16(string name);
        public abstract ushort ReadUInt16(string name);
        public abstract int ReadInt32(string name);
        public abstract uint ReadUInt32(string name);
        public abstract long ReadInt64(string name);
        public abstract ulong ReadUInt64(string name);
        public abstract float ReadSingle(string name);
        public abstract double ReadDouble(string name);
        public abstract bool ReadBoolean(string name);
        public abstract char ReadChar(string name);
        public abstract string ReadString(string name);

        public virtual T[] ReadArray<T>(string name)
        {
            Type type = typeof(T);
            ISerializer serializer = GetTypeSerializer(type, true);
            // The count is read before any element. A count of zero gives an empty array with no
            // further reads, and a negative count makes the allocation throw.
            T[] result = new T[ReadInt32("Length")];
            for (int i = 0; i < result.Length; i++)
            {
                // The serializer returns object, so the cast unboxes value-type elements; the same
                // serializer instance is reused for every element.
                result[i] = (T)serializer.Read(this, type);
            }

            return result;
        }

        public virtual object ReadObject(string name, Type type)
        {
            ISerializer serializer = GetTypeSerializer(type, true);
            return serializer.Read(this, type);
        }

        /// <summary>
        /// The cast throws if the serializer found for T returns an object of some other type.
        /// </summary>
        public T ReadObject<T>(string name)
        {
            return (T)ReadObject(name, typeof(T));
        }
    }
}
