using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// Another player of a multiplayer world, as this game shows it: a body the positions passed on
    /// by the server move (see BaseMultiplayerModeManager).
    /// </summary>
    public class ComponentSpectator : Component
    {
        public ComponentBody Body { get; private set; }

        /// <summary>
        /// Whether the spectator may be shown; the manager shows only the nearest ones.
        /// </summary>
        public bool CanBeVisible { get; set; } = true;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Body = Entity.FindComponent<ComponentBody>(true);
        }
    }
}
