using WELDAZO.CraftLib.Network;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestConditions
{
    /// <summary>
    /// The player ate this item.
    /// </summary>
    public class QuestEatConditionParameters : QuestConditionParameters
    {
        public QuestEatConditionParameters(Item item)
        {
            Item = item;
        }

        public Item Item { get; }

        public override ConditionType ConditionType => ConditionType.Eat;
    }
}
