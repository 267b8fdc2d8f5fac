using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestConditions
{
    /// <summary>
    /// What happened in the game, handed to the active conditions of the same ConditionType.
    /// </summary>
    public abstract class QuestConditionParameters
    {
        public abstract ConditionType ConditionType { get; }
    }
}
