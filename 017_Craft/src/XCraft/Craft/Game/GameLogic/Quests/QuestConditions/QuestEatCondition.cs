using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestConditions
{
    /// <summary>
    /// Eat count items of one kind.
    /// </summary>
    public class QuestEatCondition : QuestConditionCheck<QuestEatConditionParameters>
    {
        private readonly ItemId _itemId;

        public QuestEatCondition(int questId, int id, ItemId itemId, int count)
            : base(questId, id, ConditionType.Eat, count)
        {
            _itemId = itemId;
        }

        public override void CheckCondition(QuestEatConditionParameters parameters)
        {
            if (parameters.Item?.ItemId == _itemId)
                AddProgress(1);
        }
    }
}
