using Core;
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

        /// <summary>
        /// How far the miner reaches.
        /// </summary>
        public const float Reach = 5f;

        /// <summary>
        /// The first non-air cell along the ray within reach.
        /// </summary>
        public TerrainRaycastResult? PickTerrainForInteraction(Vector3 start, Vector3 direction)
        {
            return Project.FindSubsystem<SubsystemTerrain>(true).Raycast(start, start + Reach * Vector3.Normalize(direction), true, true, (value, distance, cell) => true);
        }

        /// <summary>
        /// The nearest other body the ray meets within reach, at its distance from start (as the
        /// terrain's pick gives it).
        /// </summary>
        public BodyRaycastResult? PickBody(Vector3 start, Vector3 direction)
        {
            BodyRaycastResult? result = Project.FindSubsystem<SubsystemBodies>(true).Raycast(start, start + Reach * Vector3.Normalize(direction), 0f, (body, distance) => body != ComponentCreature.Body);
            return result.HasValue ? new BodyRaycastResult { ComponentBody = result.Value.ComponentBody, Distance = Reach * result.Value.Distance } : result;
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            ComponentCreature = Entity.FindComponent<ComponentCreature>(true);
            ComponentPlayer = ComponentCreature as ComponentPlayer;
        }
    }
}
