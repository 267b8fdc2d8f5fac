using System.Collections.Generic;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The entities that belong to cells (chests, hoppers, crafting tables), found by their cell.
    /// </summary>
    public class SubsystemBlockEntities : Subsystem
    {
        private readonly Dictionary<Vector3i, ComponentBlockEntity> m_blockEntities = new Dictionary<Vector3i, ComponentBlockEntity>();

        public ComponentBlockEntity GetBlockEntity(int x, int y, int z)
        {
            m_blockEntities.TryGetValue(new Vector3i(x, y, z), out ComponentBlockEntity blockEntity);
            return blockEntity;
        }

        /// <summary>
        /// Makes an entity of the named template for the cell and adds it to the project; it takes
        /// the name of the item it was placed from.
        /// </summary>
        public void AddBlockEntity(string entityTemplateName, Vector3i coordinates, bool addToProject, Item item)
        {
            DatabaseObject databaseObject = Project.GameDatabase.Database.FindDatabaseObject(entityTemplateName, Project.GameDatabase.EntityTemplateType, true);
            var valuesDictionary = new ValuesDictionary();
            valuesDictionary.PopulateFromDatabaseObject(databaseObject);
            var blockEntityValues = valuesDictionary.GetValue<ValuesDictionary>("BlockEntity");
            blockEntityValues.SetValue("X", coordinates.X);
            blockEntityValues.SetValue("Y", coordinates.Y);
            blockEntityValues.SetValue("Z", coordinates.Z);
            blockEntityValues.SetValue("CustomBlockEntityName", item?.ItemName ?? string.Empty);
            Entity entity = Project.CreateEntity(valuesDictionary);
            if (addToProject)
                Project.AddEntity(entity);
        }

        public override void OnEntityAdded(Entity entity)
        {
            ComponentBlockEntity blockEntity = entity.FindComponent<ComponentBlockEntity>();
            if (blockEntity != null)
                m_blockEntities[blockEntity.Coordinates] = blockEntity;
        }

        public override void OnEntityRemoved(Entity entity)
        {
            ComponentBlockEntity blockEntity = entity.FindComponent<ComponentBlockEntity>();
            if (blockEntity != null && m_blockEntities.TryGetValue(blockEntity.Coordinates, out ComponentBlockEntity registered) && registered == blockEntity)
                m_blockEntities.Remove(blockEntity.Coordinates);
        }
    }
}
