using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// Something a creature can ride (a cart, a horse): its body and its one rider.
    /// </summary>
    public class ComponentMount : Component
    {
        public ComponentBody ComponentBody { get; private set; }

        /// <summary>
        /// Set and cleared by the rider's ComponentRider as it mounts and dismounts.
        /// </summary>
        public ComponentRider Rider { get; set; }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            ComponentBody = Entity.FindComponent<ComponentBody>(true);
        }
    }
}
