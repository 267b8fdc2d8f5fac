using System;
using System.Collections.Generic;
using System.Xml.Linq;
using TemplatesDatabase;
using XmlUtilities;

namespace CoreEntity
{
    /// <summary>
    /// A project as saved: the values of its subsystems (the project template with the saved
    /// values over it) and its entities (each an entity template with its saved values over it).
    /// The XML is a Project node (Guid, Name of the template) with a Subsystems node of Values
    /// nodes and an Entities node of Entity nodes (Id, Name of the template).
    /// </summary>
    public class ProjectData
    {
        public class EntityData
        {
            public int Id;

            public ValuesDictionary ValuesDictionary;
        }

        public ValuesDictionary ValuesDictionary { get; }

        public List<EntityData> EntityDataList { get; } = new List<EntityData>();

        public ProjectData(ValuesDictionary valuesDictionary)
        {
            ValuesDictionary = valuesDictionary;
        }

        /// <summary>
        /// With ignoreInvalidEntities an entity whose template or values can't be read is left out.
        /// </summary>
        public ProjectData(GameDatabase gameDatabase, XElement projectNode, ValuesDictionary overrides, bool ignoreInvalidEntities)
        {
            ValuesDictionary = new ValuesDictionary();
            ValuesDictionary.PopulateFromDatabaseObject(gameDatabase.Database.FindDatabaseObject(XmlUtils.GetAttributeValue(projectNode, "Name", string.Empty), gameDatabase.ProjectTemplateType, true));
            XElement subsystemsNode = projectNode.Element("Subsystems");
            if (subsystemsNode != null)
            {
                ValuesDictionary.ApplyOverrides(subsystemsNode);
            }
            if (overrides != null)
            {
                ValuesDictionary.ApplyOverrides(overrides);
            }
            XElement entitiesNode = projectNode.Element("Entities");
            if (entitiesNode == null)
            {
                return;
            }
            foreach (XElement entityNode in entitiesNode.Elements("Entity"))
            {
                try
                {
                    var entityData = new EntityData
                    {
                        Id = XmlUtils.GetAttributeValue(entityNode, "Id", 0),
                        ValuesDictionary = new ValuesDictionary()
                    };
                    entityData.ValuesDictionary.PopulateFromDatabaseObject(gameDatabase.Database.FindDatabaseObject(XmlUtils.GetAttributeValue(entityNode, "Name", string.Empty), gameDatabase.EntityTemplateType, true));
                    entityData.ValuesDictionary.ApplyOverrides(entityNode);
                    EntityDataList.Add(entityData);
                }
                catch (Exception) when (ignoreInvalidEntities)
                {
                }
            }
        }

        public void Save(XElement projectNode)
        {
            XmlUtils.SetAttributeValue(projectNode, "Guid", ValuesDictionary.DatabaseObject.Guid);
            XmlUtils.SetAttributeValue(projectNode, "Name", ValuesDictionary.DatabaseObject.Name);
            var subsystemsNode = new XElement("Subsystems");
            ValuesDictionary.Save(subsystemsNode);
            projectNode.Add(subsystemsNode);
            var entitiesNode = new XElement("Entities");
            foreach (EntityData entityData in EntityDataList)
            {
                var entityNode = new XElement("Entity");
                XmlUtils.SetAttributeValue(entityNode, "Id", entityData.Id);
                XmlUtils.SetAttributeValue(entityNode, "Name", entityData.ValuesDictionary.DatabaseObject.Name);
                entityData.ValuesDictionary.Save(entityNode);
                entitiesNode.Add(entityNode);
            }
            projectNode.Add(entitiesNode);
        }
    }
}
