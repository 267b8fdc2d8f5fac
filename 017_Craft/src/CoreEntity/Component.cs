using System;
using TemplatesDatabase;

namespace CoreEntity
{
    /// <summary>
    /// Part of an entity, made from a component template whose "Class" value names the subclass.
    /// </summary>
    public class Component : IDisposable
    {
        public Entity Entity { get; internal set; }

        public Project Project => Entity.Project;

        /// <summary>
        /// The values this component was made from.
        /// </summary>
        public ValuesDictionary ValuesDictionary { get; internal set; }

        internal string Name { get; set; }

        public virtual void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
        }

        public virtual void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
        }

        public virtual void OnEntityAdded()
        {
        }

        public virtual void OnEntityRemoved()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
