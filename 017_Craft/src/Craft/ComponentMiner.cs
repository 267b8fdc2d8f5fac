using CoreEntity;
using TemplatesDatabase;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The part of a creature that digs, places and uses the item in its hand; ComponentPlayer is
    /// null for a creature that is no player.
    /// </summary>
    public partial class ComponentMiner : Component
    {
        public ComponentCreature ComponentCreature { get; private set; }

        public ComponentPlayer ComponentPlayer { get; private set; }

        /// <summary>
        /// The item in the active slot of the hand's inventory (the entity's first inventory, its
        /// hotbar), or null.
        /// </summary>
        public Item ActiveItemInHand
        {
            get
            {
                ComponentInventoryBase hand = Entity.FindComponent<ComponentInventoryBase>();
                return hand?[hand.ActiveSlotIndex];
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            ComponentCreature = Entity.FindComponent<ComponentCreature>(true);
            ComponentPlayer = ComponentCreature as ComponentPlayer;
        }
    }
}
