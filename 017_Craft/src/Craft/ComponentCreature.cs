using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A living entity: its kind and the components that make it up.
    /// </summary>
    public class ComponentCreature : Component
    {
        public EntityId EntityId { get; private set; }

        public ComponentBody Body { get; private set; }

        public ComponentHealth ComponentHealth { get; private set; }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            EntityId = valuesDictionary.GetValue<EntityId>("EntityId");
            Body = Entity.FindComponent<ComponentBody>(true);
            ComponentHealth = Entity.FindComponent<ComponentHealth>(true);
        }
    }
}
