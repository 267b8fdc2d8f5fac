using TemplatesDatabase;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestConditions
{
    /// <summary>
    /// One goal of a quest: progress counts up to RequiredProgress, which completes it. Its
    /// progress is saved under the quest and condition ids.
    /// </summary>
    public abstract class QuestConditionBase
    {
        protected QuestConditionBase(int questId, int id, ConditionType conditionType, int requiredProgress)
        {
            QuestId = questId;
            Id = id;
            ConditionType = conditionType;
            RequiredProgress = requiredProgress;
            Status = Status.Inactive;
        }

        public int QuestId { get; }

        public int Id { get; }

        public ConditionType ConditionType { get; }

        public Status Status { get; private set; }

        public int RequiredProgress { get; }

        public int CurrentProgress { get; private set; }

        private string ProgressKey => $"QuestId_{QuestId}_Condition_{Id}_Progress";

        /// <summary>
        /// A fresh copy: inactive and without progress.
        /// </summary>
        public QuestConditionBase Clone()
        {
            var clone = (QuestConditionBase)MemberwiseClone();
            clone.Status = Status.Inactive;
            clone.CurrentProgress = 0;
            return clone;
        }

        public void RaiseComplete()
        {
            CurrentProgress = RequiredProgress;
            Status = Status.Complete;
        }

        protected void AddProgress(int progress)
        {
            CurrentProgress = System.Math.Min(CurrentProgress + progress, RequiredProgress);
            if (CurrentProgress == RequiredProgress)
                Status = Status.Complete;
        }

        public void Load(ValuesDictionary valuesDictionary)
        {
            CurrentProgress = 0;
            Status = Status.Active;
            AddProgress(valuesDictionary.GetValue(ProgressKey, 0));
        }

        public void Save(ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue(ProgressKey, CurrentProgress);
        }
    }
}
