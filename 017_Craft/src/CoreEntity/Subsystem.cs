using System;
using TemplatesDatabase;

namespace CoreEntity
{
    /// <summary>
    /// Project-wide part, made from a subsystem template whose "Class" value names the subclass.
    /// </summary>
    public class Subsystem : IDisposable
    {
        public Project Project { get; internal set; }

        internal string Name { get; set; }

        public virtual void Load(ValuesDictionary valuesDictionary)
        {
        }

        public virtual void Save(ValuesDictionary valuesDictionary)
        {
        }

        public virtual void OnEntityAdded(Entity entity)
        {
        }

        public virtual void OnEntityRemoved(Entity entity)
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
