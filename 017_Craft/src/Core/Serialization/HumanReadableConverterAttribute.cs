using System;

namespace Core.Serialization
{
    /// <summary>
    /// Declares that a class is the <see cref="IHumanReadableConverter"/> of the given type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HumanReadableConverterAttribute : Attribute
    {
        public Type Type;

        public HumanReadableConverterAttribute(Type type)
        {
            Type = type;
        }
    }
}
