using System;
using System.Collections.Generic;
using System.Reflection;

namespace Core.Serialization
{
    /// <summary>
    /// Turns values into short text and back through the converter classes of this assembly marked
    /// with <see cref="HumanReadableConverterAttribute"/>.
    /// </summary>
    public static class HumanReadableConverter
    {
        private static Dictionary<Type, IHumanReadableConverter> m_converters;

        private static IHumanReadableConverter m_enumConverter = new EnumHumanReadableConverter();

        private static IHumanReadableConverter GetConverter(Type type, bool throwIfNotFound)
        {
            lock (typeof(HumanReadableConverter))
            {
                if (m_converters == null)
                {
                    m_converters = new Dictionary<Type, IHumanReadableConverter>();
                    foreach (Type converterType in typeof(HumanReadableConverter).Assembly.GetTypes())
                    {
                        HumanReadableConverterAttribute attribute = converterType.GetCustomAttribute<HumanReadableConverterAttribute>(false);
                        if (attribute != null)
                        {
                            m_converters.Add(attribute.Type, (IHumanReadableConverter)Activator.CreateInstance(converterType, true));
                        }
                    }
                }
                m_converters.TryGetValue(type, out IHumanReadableConverter converter);
                if (converter == null && type.IsEnum)
                {
                    converter = m_enumConverter;
                }
                if (converter == null && throwIfNotFound)
                {
                    throw new InvalidOperationException($"Human readable converter for type {type.FullName} not found.");
                }
                return converter;
            }
        }

        public static bool IsTypeSupported(Type type)
        {
            return GetConverter(type, false) != null;
        }

        public static string ConvertToString(object value)
        {
            return GetConverter(value.GetType(), true).ConvertToString(value);
        }

        public static object ConvertFromString(Type type, string data)
        {
            try
            {
                return GetConverter(type, true).ConvertFromString(type, data);
            }
            catch (Exception innerException)
            {
                throw new InvalidOperationException($"Cannot convert string \"{data}\" to value of type {type.FullName}.", innerException);
            }
        }

        public static T ConvertFromString<T>(string data)
        {
            return (T)ConvertFromString(typeof(T), data);
        }

        public static string ValuesListToString<T>(char separator, params T[] values)
        {
            string[] texts = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                texts[i] = ConvertToString(values[i]);
            }
            return string.Join(separator.ToString(), texts);
        }

        public static T[] ValuesListFromString<T>(char separator, string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return new T[0];
            }
            string[] texts = data.Split(separator);
            T[] values = new T[texts.Length];
            for (int i = 0; i < texts.Length; i++)
            {
                values[i] = ConvertFromString<T>(texts[i].Trim());
            }
            return values;
        }
    }
}
