using System;
using System.Collections.Generic;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// A creature that eats the items its template lists as "Food" (item ids, comma separated),
    /// follows a player who holds one and is fed one by the action button.
    /// </summary>
    public class FeededCreature : ComponentCreature
    {
        private readonly HashSet<ItemId> m_food = new HashSet<ItemId>();

        public bool CanEat(short itemId)
        {
            return m_food.Contains((ItemId)itemId);
        }

        /// <summary>
        /// Only while it lives.
        /// </summary>
        public bool CanFollowItem()
        {
            return Health > 0f;
        }

        public override UIElement GetUsableAction(Item item)
        {
            return item != null && CanEat((short)item.ItemId) && Health > 0f ? UIElement.UseMobFeed : UIElement.None;
        }

        /// <summary>
        /// Fed, an adult falls in love (when its breeding allows) and a young one grows; the food
        /// leaves the player's hand (kept in creative).
        /// </summary>
        public override void DoUsableAction(Item item)
        {
            if (GetUsableAction(item) != UIElement.UseMobFeed)
                return;
            ComponentBreedBehavior breed = Entity.FindComponent<ComponentBreedBehavior>(true);
            breed.InLove = true;
            breed.Feed();
            if (!GameManager.IsCreativeMode)
                Project.MainPlayer.ComponentMiner.Inventory.UseActiveItem();
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            foreach (string food in valuesDictionary.GetValue("Food", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                m_food.Add(Enum.Parse<ItemId>(food));
            }
        }
    }
}
