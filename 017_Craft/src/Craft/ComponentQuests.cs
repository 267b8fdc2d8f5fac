using System.Collections.Generic;
using System.Linq;
using CoreEntity;
using TemplatesDatabase;
using XCraft.Craft.Game.GameLogic.Quests;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;

namespace Craft
{
    /// <summary>
    /// The player's active quests. Game events reach them through CheckQuestsCondition.
    /// </summary>
    public class ComponentQuests : Component
    {
        private ComponentPlayer _componentPlayer;

        public List<Quest> ActiveQuests { get; } = new List<Quest>();

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            _componentPlayer = Entity.FindComponent<ComponentPlayer>();
        }

        public void CheckQuestsCondition<T>(T parameters) where T : QuestConditionParameters
        {
            foreach (var quest in ActiveQuests.ToList())
                quest.CheckConditions(parameters, _componentPlayer);
        }
    }
}
