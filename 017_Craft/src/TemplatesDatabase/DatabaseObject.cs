using System;
using System.Collections.Generic;

namespace TemplatesDatabase
{
    /// <summary>
    /// One node of the templates database. An object with a Value is a parameter; any other object
    /// groups the objects nested in it.
    /// </summary>
    public class DatabaseObject
    {
        private readonly List<DatabaseObject> m_nestingChildren = new List<DatabaseObject>();

        public Guid Guid { get; }

        public string Name { get; }

        public DatabaseObjectType Type { get; }

        public object Value { get; }

        public IReadOnlyList<DatabaseObject> NestingChildren => m_nestingChildren;

        public DatabaseObject(DatabaseObjectType type, Guid guid, string name, object value)
        {
            Type = type;
            Guid = guid;
            Name = name;
            Value = value;
        }

        internal void AddNestingChild(DatabaseObject child)
        {
            m_nestingChildren.Add(child);
        }
    }
}
