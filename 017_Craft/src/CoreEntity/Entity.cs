using System;
using System.Collections.Generic;
using TemplatesDatabase;

namespace CoreEntity
{
    /// <summary>
    /// An object of the world: one component for each nested dictionary of its values that names a
    /// "Class".
    /// </summary>
    public partial class Entity : IDisposable
    {
        internal readonly List<Component> m_components = new List<Component>();

        public Project Project { get; }

        public ValuesDictionary ValuesDictionary { get; }

        public bool IsAddedToProject { get; internal set; }

        public bool IsSample { get; set; }

        public Entity(Project project, ValuesDictionary valuesDictionary)
        {
            Project = project;
            ValuesDictionary = valuesDictionary;
            foreach (KeyValuePair<string, object> item in valuesDictionary)
            {
                if (item.Value is ValuesDictionary componentValues && componentValues.ContainsKey("Class"))
                {
                    Component component = Project.CreateFromTemplate<Component>(item.Key, componentValues);
                    component.Entity = this;
                    component.ValuesDictionary = componentValues;
                    component.Name = item.Key;
                    m_components.Add(component);
                }
            }
        }

        public T FindComponent<T>(bool throwOnError = false) where T : class
        {
            foreach (Component component in m_components)
            {
                if (component is T result)
                {
                    return result;
                }
            }
            if (throwOnError)
            {
                throw new InvalidOperationException($"Required component {typeof(T).FullName} does not exist in entity.");
            }
            return null;
        }

        public IEnumerable<T> FindComponents<T>() where T : class
        {
            foreach (Component component in m_components)
            {
                if (component is T result)
                {
                    yield return result;
                }
            }
        }

        internal void Load(IdToEntityMap idToEntityMap)
        {
            foreach (Component component in m_components)
            {
                component.Load(component.ValuesDictionary, idToEntityMap);
            }
        }

        public void Dispose()
        {
            foreach (Component component in m_components)
            {
                component.Dispose();
            }
        }
    }
}
