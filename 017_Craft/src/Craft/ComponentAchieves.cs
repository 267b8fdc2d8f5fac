using System;
using System.Collections.Generic;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// The player's achievements: collecting wood, making a crafting table, an axe and a pickaxe,
    /// digging out a diamond. Each is won once and kept with the player.
    /// </summary>
    public class ComponentAchieves : Component
    {
        private readonly HashSet<AchievementName> m_achieved = new HashSet<AchievementName>();

        public IEnumerable<AchievementName> Achieved => m_achieved;

        public event Action<AchievementName> Achieve;

        public void CheckAchievesPickUp(ItemId itemId)
        {
            if (itemId == ItemId.Wood)
            {
                Unlock(AchievementName.CollectWood);
            }
            else if (itemId == ItemId.Diamond)
            {
                Unlock(AchievementName.DigDiamond);
            }
        }

        public void CheckAchievesCraft(ItemId itemId)
        {
            string name = itemId.ToString();
            if (itemId == ItemId.Crafting_Table)
            {
                Unlock(AchievementName.CreateCraftTable);
            }
            else if (name.EndsWith("_Axe"))
            {
                Unlock(AchievementName.CreateAxe);
            }
            else if (name.EndsWith("_Pickaxe"))
            {
                Unlock(AchievementName.CreatePickaxe);
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            foreach (string name in valuesDictionary.GetValue("Achieved", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                m_achieved.Add(Enum.Parse<AchievementName>(name));
            }
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("Achieved", string.Join(",", m_achieved));
        }

        private void Unlock(AchievementName achievement)
        {
            if (m_achieved.Add(achievement))
            {
                Achieve?.Invoke(achievement);
            }
        }
    }
}
