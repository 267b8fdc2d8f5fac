using System;
using System.Collections.Generic;
using System.Reflection;

namespace Core.Serialization
{
    /// <summary>
    /// Base of the input and output archives. Finds the serializer of a type through the
    /// <see cref="SerializerAttribute"/> on the serializer classes of this assembly.
    /// </summary>
    public abstract class Archive
    {
        private static Dictionary<Type, ISerializer> m_serializers;

        public static ISerializer GetTypeSerializer(Type type, bool throwIfNotFound)
        {
            lock (typeof(Archive))
            {
                if (m_serializers == null)
                {
                    m_serializers = new Dictionary<Type, ISerializer>();
                    foreach (Type serializerType in typeof(Archive).Assembly.GetTypes())
                    {
                        SerializerAttribute attribute = serializerType.GetCustomAttribute<SerializerAttribute>(false);
                        if (attribute != null)
                        {
                            m_serializers.Add(attribute.Type, (ISerializer)Activator.CreateInstance(serializerType, true));
                        }
                    }
                }
                m_serializers.TryGetValue(type, out ISerializer serializer);
                if (serializer == null && throwIfNotFound)
                {
                    throw new InvalidOperationException($"Serializer for type {type.FullName} not found.");
                }
                return serializer;
            }
        }
    }
}
