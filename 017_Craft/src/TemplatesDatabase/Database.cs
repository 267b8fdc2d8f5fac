using System;
using System.Collections.Generic;
using System.Xml.Linq;
using XmlUtilities;

namespace TemplatesDatabase
{
    /// <summary>
    /// Templates read from XML: every element under DatabaseObjects is an object whose element name
    /// is its type, with Name and optional Guid attributes. Elements with Type and Value attributes
    /// are parameters, their value converted from text; the others nest their child elements.
    /// </summary>
    public class Database
    {
        private readonly Dictionary<string, DatabaseObjectType> m_databaseObjectTypes = new Dictionary<string, DatabaseObjectType>();

        private readonly List<DatabaseObject> m_databaseObjects = new List<DatabaseObject>();

        public Database(XElement databaseNode)
        {
            XElement objectsNode = databaseNode.Element("DatabaseObjects");
            if (objectsNode == null)
            {
                throw new InvalidOperationException("Database has no DatabaseObjects node.");
            }
            foreach (XElement node in objectsNode.Elements())
            {
                LoadDatabaseObject(node, null);
            }
        }

        public DatabaseObjectType FindDatabaseObjectType(string name, bool throwIfNotFound)
        {
            m_databaseObjectTypes.TryGetValue(name, out DatabaseObjectType type);
            if (type == null && throwIfNotFound)
            {
                throw new InvalidOperationException($"Database object type \"{name}\" not found.");
            }
            return type;
        }

        public DatabaseObject FindDatabaseObject(string name, DatabaseObjectType type, bool throwIfNotFound)
        {
            foreach (DatabaseObject databaseObject in m_databaseObjects)
            {
                if (databaseObject.Name == name && databaseObject.Type == type)
                {
                    return databaseObject;
                }
            }
            if (throwIfNotFound)
            {
                throw new InvalidOperationException($"Database object \"{name}\" of type \"{type?.Name}\" not found.");
            }
            return null;
        }

        private void LoadDatabaseObject(XElement node, DatabaseObject nestingParent)
        {
            string typeName = node.Name.LocalName;
            if (!m_databaseObjectTypes.TryGetValue(typeName, out DatabaseObjectType type))
            {
                type = new DatabaseObjectType(typeName);
                m_databaseObjectTypes.Add(typeName, type);
            }
            string name = XmlUtils.GetAttributeValue(node, "Name", string.Empty);
            object value = null;
            string valueTypeName = XmlUtils.GetAttributeValue<string>(node, "Type", null);
            if (valueTypeName != null)
            {
                value = ValuesDictionary.ConvertFromString(valueTypeName, XmlUtils.GetAttributeValue(node, "Value", string.Empty));
            }
            var databaseObject = new DatabaseObject(type, XmlUtils.GetAttributeValue(node, "Guid", Guid.Empty), name, value);
            nestingParent?.AddNestingChild(databaseObject);
            m_databaseObjects.Add(databaseObject);
            foreach (XElement childNode in node.Elements())
            {
                LoadDatabaseObject(childNode, databaseObject);
            }
        }
    }
}
