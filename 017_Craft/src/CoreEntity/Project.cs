using System;
using System.Collections.Generic;
using TemplatesDatabase;

namespace CoreEntity
{
    /// <summary>
    /// A running world: its subsystems, made from the nested dictionaries of the project values that
    /// name a "Class", and its entities.
    /// </summary>
    public partial class Project : IDisposable
    {
        private readonly List<Subsystem> m_subsystems = new List<Subsystem>();

        private readonly List<Entity> m_entities = new List<Entity>();

        private readonly DatabaseObject m_projectTemplate;

        public GameDatabase GameDatabase { get; }

        public IEnumerable<Entity> Entities => m_entities;

        public IEnumerable<Subsystem> Subsystems => m_subsystems;

        /// <summary>
        /// All subsystems are made before any is loaded, and all saved entities are made before any
        /// is loaded, so Load can find the others; the entities are then added.
        /// </summary>
        public Project(GameDatabase gameDatabase, ProjectData projectData)
        {
            GameDatabase = gameDatabase;
            m_projectTemplate = projectData.ValuesDictionary.DatabaseObject;
            var subsystemValues = new List<ValuesDictionary>();
            foreach (KeyValuePair<string, object> item in projectData.ValuesDictionary)
            {
                if (item.Value is ValuesDictionary values && values.ContainsKey("Class"))
                {
                    Subsystem subsystem = CreateFromTemplate<Subsystem>(item.Key, values);
                    subsystem.Project = this;
                    subsystem.Name = item.Key;
                    m_subsystems.Add(subsystem);
                    subsystemValues.Add(values);
                }
            }
            for (int i = 0; i < m_subsystems.Count; i++)
            {
                m_subsystems[i].Load(subsystemValues[i]);
            }
            var entities = new Dictionary<int, Entity>();
            foreach (ProjectData.EntityData entityData in projectData.EntityDataList)
            {
                entities.Add(entityData.Id, new Entity(this, entityData.ValuesDictionary));
            }
            var idToEntityMap = new IdToEntityMap(entities);
            foreach (Entity entity in entities.Values)
            {
                entity.Load(idToEntityMap);
            }
            foreach (Entity entity in entities.Values)
            {
                AddEntity(entity);
            }
        }

        public T FindSubsystem<T>(bool throwOnError = false) where T : class
        {
            foreach (Subsystem subsystem in m_subsystems)
            {
                if (subsystem is T result)
                {
                    return result;
                }
            }
            if (throwOnError)
            {
                throw new InvalidOperationException($"Required subsystem {typeof(T).FullName} does not exist in project.");
            }
            return null;
        }

        /// <summary>
        /// Makes and loads an entity from entity values (e.g. populated from an entity template);
        /// it joins the project only through AddEntity.
        /// </summary>
        public Entity CreateEntity(ValuesDictionary valuesDictionary)
        {
            var entity = new Entity(this, valuesDictionary);
            entity.Load(new IdToEntityMap(new Dictionary<int, Entity>()));
            return entity;
        }

        public void AddEntity(Entity entity)
        {
            m_entities.Add(entity);
            entity.IsAddedToProject = true;
            foreach (Component component in entity.m_components)
            {
                component.OnEntityAdded();
            }
            foreach (Subsystem subsystem in m_subsystems)
            {
                subsystem.OnEntityAdded(entity);
            }
        }

        public void RemoveEntity(Entity entity, bool disposeEntity)
        {
            m_entities.Remove(entity);
            entity.IsAddedToProject = false;
            foreach (Subsystem subsystem in m_subsystems)
            {
                subsystem.OnEntityRemoved(entity);
            }
            foreach (Component component in entity.m_components)
            {
                component.OnEntityRemoved();
            }
            if (disposeEntity)
            {
                entity.Dispose();
            }
        }

        /// <summary>
        /// Each subsystem and component saves its own values under its template name; entities are
        /// numbered from 1 in the order they were added.
        /// </summary>
        public ProjectData Save()
        {
            var projectData = new ProjectData(new ValuesDictionary { DatabaseObject = m_projectTemplate });
            foreach (Subsystem subsystem in m_subsystems)
            {
                var values = new ValuesDictionary();
                subsystem.Save(values);
                projectData.ValuesDictionary.SetValue(subsystem.Name, values);
            }
            var ids = new Dictionary<Entity, int>();
            foreach (Entity entity in m_entities)
            {
                ids.Add(entity, ids.Count + 1);
            }
            var entityToIdMap = new EntityToIdMap(ids);
            foreach (Entity entity in m_entities)
            {
                var entityValues = new ValuesDictionary { DatabaseObject = entity.ValuesDictionary.DatabaseObject };
                foreach (Component component in entity.m_components)
                {
                    var values = new ValuesDictionary();
                    component.Save(values, entityToIdMap);
                    if (values.Count > 0)
                    {
                        entityValues.SetValue(component.Name, values);
                    }
                }
                projectData.EntityDataList.Add(new ProjectData.EntityData { Id = ids[entity], ValuesDictionary = entityValues });
            }
            return projectData;
        }

        public void Dispose()
        {
            foreach (Entity entity in m_entities)
            {
                entity.Dispose();
            }
            foreach (Subsystem subsystem in m_subsystems)
            {
                subsystem.Dispose();
            }
        }

        /// <summary>
        /// The "Class" value is a type name (assembly-qualified for types outside the game).
        /// </summary>
        internal static T CreateFromTemplate<T>(string templateName, ValuesDictionary valuesDictionary) where T : class
        {
            string className = valuesDictionary.GetValue<string>("Class");
            Type type = Type.GetType(className);
            if (type == null || !typeof(T).IsAssignableFrom(type))
            {
                throw new InvalidOperationException($"Class \"{className}\" of template \"{templateName}\" is not a {typeof(T).Name}.");
            }
            return (T)Activator.CreateInstance(type, true);
        }
    }
}
