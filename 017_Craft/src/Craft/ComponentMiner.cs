using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The part of a creature that digs, places and uses the item in its hand; ComponentPlayer is
    /// null for a creature that is no player.
    /// </summary>
    public class ComponentMiner : Component
    {
        public ComponentCreature ComponentCreature { get; private set; }

        public ComponentPlayer ComponentPlayer { get; private set; }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            ComponentCreature = Entity.FindComponent<ComponentCreature>(true);
            ComponentPlayer = ComponentCreature as ComponentPlayer;
        }
    }
}
