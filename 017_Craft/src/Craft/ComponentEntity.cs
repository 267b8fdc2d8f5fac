using System.Collections.Generic;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// An entity the player can select and use (a cart, a creature): its body, the action it
    /// offers for the item in hand, and what it leaves behind when destroyed.
    /// </summary>
    public class ComponentEntity : Component
    {
        public ComponentBody Body { get; private set; }

        /// <summary>
        /// Items dropped on destruction besides the entity's own drop.
        /// </summary>
        public List<Item> AdditionalDeathDropItems { get; } = new List<Item>();

        public virtual UIElement GetUsableAction(Item item)
        {
            return UIElement.None;
        }

        public virtual void DoUsableAction(Item item)
        {
        }

        protected virtual List<Item> GetDeathDropItems(ComponentPlayer componentPlayer)
        {
            return new List<Item>(AdditionalDeathDropItems);
        }

        /// <summary>
        /// Leaves the death drop as pickables where the body stands.
        /// </summary>
        public void DropDeathItems(ComponentPlayer componentPlayer)
        {
            var subsystemPickables = Project.FindSubsystem<SubsystemPickables>(true);
            foreach (Item item in GetDeathDropItems(componentPlayer))
            {
                subsystemPickables.AddPickable(item, item.StackCount, Body.Position, null, null);
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Body = Entity.FindComponent<ComponentBody>(true);
        }
    }
}
