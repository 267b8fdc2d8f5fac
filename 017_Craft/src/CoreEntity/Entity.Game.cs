using Craft;

namespace CoreEntity
{
    /// <summary>
    /// The game's view of an entity.
    /// </summary>
    public partial class Entity
    {
        /// <summary>
        /// The entity's usable part (a cart), or null for a creature.
        /// </summary>
        public ComponentEntity CEntity => FindComponent<ComponentEntity>();
    }
}
