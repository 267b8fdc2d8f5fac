using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestConditions
{
    /// <summary>
    /// A condition that advances on parameters of type T.
    /// </summary>
    public abstract class QuestConditionCheck<T> : QuestConditionBase where T : QuestConditionParameters
    {
        protected QuestConditionCheck(int questId, int id, ConditionType conditionType, int requiredProgress)
            : base(questId, id, conditionType, requiredProgress)
        {
        }

        public abstract void CheckCondition(T parameters);
    }
}
