using System;
using System.Collections.Generic;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A creature that eats the items its template lists as "Food" (item ids, comma separated)
    /// and follows a player who holds one.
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
