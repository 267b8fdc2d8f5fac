using Core;
using CoreEntity;

namespace Craft
{
    public partial class SubsystemCreatureSpawn
    {
        /// <summary>
        /// A creature of the named entity template at position, added to the world; a young one
        /// unless isAdult; owned by owner, if it can be.
        /// </summary>
        public Entity SpawnEntity(string entityTemplateName, Vector3 position, bool isAdult, ComponentPlayer owner)
        {
            Entity entity = DatabaseManager.CreateEntity(Project, entityTemplateName, true);
            entity.FindComponent<ComponentBody>(true).Position = position;
            Project.AddEntity(entity);
            ComponentCreature creature = entity.FindComponent<ComponentCreature>(true);
            creature.Owner = owner;
            if (!isAdult)
            {
                creature.TuneChildData(null, null);
            }
            return entity;
        }

        /// <summary>
        /// A young creature born at position, facing its parent at parentPosition.
        /// </summary>
        public Entity SpawnBaby(Vector3 position, Vector3 parentPosition, string entityTemplateName, ComponentPlayer owner)
        {
            Entity entity = SpawnEntity(entityTemplateName, position, false, owner);
            Vector3 toParent = parentPosition - position;
            entity.FindComponent<ComponentBody>(true).Rotation = Quaternion.CreateFromAxisAngle(Vector3.Up, System.MathF.Atan2(-toParent.X, -toParent.Z));
            return entity;
        }
    }
}
