using System;

namespace Core.Serialization
{
    /// <summary>
    /// Attribute that declares that a class is an implicit serializer for the target class.
    /// It must be derived from <see cref="ISerializer"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializerAttribute : Attribute
    {
        /// <summary>
        /// The type this serializer handles. A class can carry only one such attribute, since
        /// AllowMultiple is left at its default.
        /// </summary>
        public Type Type;
        public SerializerAttribute(Type type)
        {
            Type = type;
        }
    }
}
