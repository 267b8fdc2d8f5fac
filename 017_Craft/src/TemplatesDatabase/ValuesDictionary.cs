using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using Core.Serialization;
using XmlUtilities;

namespace TemplatesDatabase
{
    /// <summary>
    /// Named values of a template or of a saved object; a value may itself be a ValuesDictionary.
    /// In XML each value is a Value node (Name, Type, Value) and each nested dictionary a Values
    /// node (Name) holding its own nodes.
    /// </summary>
    public class ValuesDictionary : IEnumerable<KeyValuePair<string, object>>
    {
        private static readonly Dictionary<string, Type> m_typesByName = new Dictionary<string, Type>
        {
            { "bool", typeof(bool) },
            { "int", typeof(int) },
            { "long", typeof(long) },
            { "float", typeof(float) },
            { "double", typeof(double) },
            { "string", typeof(string) }
        };

        private readonly Dictionary<string, object> m_dictionary = new Dictionary<string, object>();

        /// <summary>
        /// The template this dictionary was populated from, or null.
        /// </summary>
        public DatabaseObject DatabaseObject { get; set; }

        public int Count => m_dictionary.Count;

        public IEnumerable<object> Values => m_dictionary.Values;

        public bool ContainsKey(string key)
        {
            return m_dictionary.ContainsKey(key);
        }

        public T GetValue<T>(string key)
        {
            if (!m_dictionary.TryGetValue(key, out object value))
            {
                throw new InvalidOperationException($"Required value \"{key}\" not found in values dictionary.");
            }
            return (T)value;
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            return m_dictionary.TryGetValue(key, out object value) ? (T)value : defaultValue;
        }

        /// <summary>
        /// True when the key holds a value of type T.
        /// </summary>
        public bool TryGetValue<T>(string key, out object value)
        {
            return m_dictionary.TryGetValue(key, out value) && value is T;
        }

        public bool TryGetValue(string key, out object value)
        {
            return m_dictionary.TryGetValue(key, out value);
        }

        public void SetValue<T>(string key, T value)
        {
            m_dictionary[key] = value;
        }

        /// <summary>
        /// Parameters of the object become values; nested objects become nested dictionaries.
        /// </summary>
        public void PopulateFromDatabaseObject(DatabaseObject databaseObject)
        {
            DatabaseObject = databaseObject;
            foreach (DatabaseObject child in databaseObject.NestingChildren)
            {
                if (child.Value != null)
                {
                    SetValue(child.Name, child.Value);
                }
                else
                {
                    var nested = new ValuesDictionary();
                    nested.PopulateFromDatabaseObject(child);
                    SetValue(child.Name, nested);
                }
            }
        }

        /// <summary>
        /// Values replace those with the same name; nested dictionaries are merged into existing ones.
        /// </summary>
        public void ApplyOverrides(ValuesDictionary overrides)
        {
            foreach (KeyValuePair<string, object> item in overrides)
            {
                if (item.Value is ValuesDictionary nestedOverrides)
                {
                    GetNestedDictionary(item.Key).ApplyOverrides(nestedOverrides);
                }
                else
                {
                    SetValue(item.Key, item.Value);
                }
            }
        }

        public void ApplyOverrides(XElement overridesNode)
        {
            foreach (XElement node in overridesNode.Elements())
            {
                string name = XmlUtils.GetAttributeValue<string>(node, "Name", null);
                if (node.Name.LocalName == "Value")
                {
                    SetValue(name, ConvertFromString(XmlUtils.GetAttributeValue<string>(node, "Type", null), XmlUtils.GetAttributeValue(node, "Value", string.Empty)));
                }
                else if (node.Name.LocalName == "Values")
                {
                    GetNestedDictionary(name).ApplyOverrides(node);
                }
            }
        }

        public void Save(XElement node)
        {
            foreach (KeyValuePair<string, object> item in m_dictionary)
            {
                if (item.Value is ValuesDictionary nested)
                {
                    var valuesNode = new XElement("Values");
                    XmlUtils.SetAttributeValue(valuesNode, "Name", item.Key);
                    nested.Save(valuesNode);
                    node.Add(valuesNode);
                }
                else if (item.Value != null)
                {
                    Type type = item.Value.GetType();
                    var valueNode = new XElement("Value");
                    XmlUtils.SetAttributeValue(valueNode, "Name", item.Key);
                    XmlUtils.SetAttributeValue(valueNode, "Type", GetTypeName(type));
                    XmlUtils.SetAttributeValue(valueNode, "Value", type.IsEnum ? item.Value.ToString() : HumanReadableConverter.ConvertToString(item.Value));
                    node.Add(valueNode);
                }
            }
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return m_dictionary.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Type names are the short names above or a full type name of the game; enums are kept by
        /// member name.
        /// </summary>
        internal static object ConvertFromString(string typeName, string data)
        {
            if (typeName == null || !(m_typesByName.TryGetValue(typeName, out Type type) || (type = Type.GetType(typeName)) != null))
            {
                throw new InvalidOperationException($"Value type \"{typeName}\" not found.");
            }
            return type.IsEnum ? Enum.Parse(type, data) : HumanReadableConverter.ConvertFromString(type, data);
        }

        private static string GetTypeName(Type type)
        {
            foreach (KeyValuePair<string, Type> item in m_typesByName)
            {
                if (item.Value == type)
                {
                    return item.Key;
                }
            }
            return type.FullName;
        }

        private ValuesDictionary GetNestedDictionary(string key)
        {
            ValuesDictionary nested = GetValue<ValuesDictionary>(key, null);
            if (nested == null)
            {
                nested = new ValuesDictionary();
                SetValue(key, nested);
            }
            return nested;
        }
    }
}
