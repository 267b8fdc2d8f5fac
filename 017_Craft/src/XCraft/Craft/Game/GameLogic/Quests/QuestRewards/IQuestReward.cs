using Craft;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestRewards
{
    /// <summary>
    /// What the player gets when a quest completes.
    /// </summary>
    public interface IQuestReward
    {
        void Collect(ComponentPlayer player);
    }
}
