/*
 * Tracks one quest's progress through its conditions. LoadActiveQuest marks it Active, restores
 * the elapsed time and has each condition load its state. CheckConditions then forwards event
 * parameters to the matching active conditions and recomputes the quest status from the lowest
 * condition status. On the first change to Complete, the quest adds the elapsed real time and
 * gives every reward to the player. SaveActiveQuest folds the elapsed time into TimeSpend and
 * writes it, along with each condition's state, to the dictionary.
 */
using Craft;
using System;
using System.Collections.Generic;
using System.Linq;
using TemplatesDatabase;
using XCraft.Craft.Localization;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;
using XCraft.Craft.Game.GameLogic.Quests.QuestRewards;

namespace XCraft.Craft.Game.GameLogic.Quests
{
    public class Quest
    {
        private readonly ILocalizationController _localizationController;
        private readonly List<int> _dependsOnIds;
        private readonly string _stringId;

        /// <summary>
        /// Real time at which the current timing span began; set by LoadActiveQuest and restarted
        /// by SaveActiveQuest.
        /// </summary>
        private double _startTime;

        /// <summary>
        /// Cache for RequiredProgress; null until the property is first read.
        /// </summary>
        private int? _requiredProgress;

        public Quest(ILocalizationController localizationController, int id, List<int> dependsOnIds, List<QuestConditionBase> conditions,
            List<IQuestReward> rewards)
        {
            _localizationController = localizationController;
            
            Id = id;
            _dependsOnIds = dependsOnIds;
            Conditions = conditions;
            Rewards = rewards;
            Status = Status.Inactive;
            // A quest listing its own Id as a dependency is rejected here, but longer dependency
            // cycles are not checked.
            if (_dependsOnIds.Contains(Id))
                throw new ArgumentException($"Quest with Id: {Id} , contains id {Id} in {nameof(_dependsOnIds)} array");

            // Prefix for this quest's save keys, such as QuestId_5_TimeSpend for Id 5.
            _stringId = $"QuestId_{Id}";
        }

        public Quest(int id, List<int> dependsOnIds, List<QuestConditionBase> conditions,
            List<IQuestReward> rewards)
        {
            // Uses the shared controller instance; Clone goes through this constructor, so a clone
            // does not keep an injected controller.
            _localizationController = LocalizationController.Instance();

            Id = id;
            _dependsOnIds = dependsOnIds;
            Conditions = conditions;
            Rewards = rewards;
            Status = Status.Inactive;
            if (_dependsOnIds.Contains(Id))
                throw new ArgumentException($"Quest with Id: {Id} , contains id {Id} in {nameof(_dependsOnIds)} array");

            _stringId = $"QuestId_{Id}";
        }

        public int Id { get; }

        public double TimeSpend { get; private set; }
        public List<QuestConditionBase> Conditions { get; }
        public List<IQuestReward> Rewards { get; }


        public string QuestName => _localizationController.GetQuestName(Id);
        public string Description => _localizationController.GetQuestDescription(Id);
        public Status Status { get; private set; }

        /// <summary>
        /// Summed once and cached, so later changes to a condition's RequiredProgress are not
        /// reflected.
        /// </summary>
        public int RequiredProgress
        {
            get
            {
                if (_requiredProgress == null)
                {
                    var num = Conditions.Sum(s => s.RequiredProgress);
                    _requiredProgress = num;
                    return num;
                }

                return (int)_requiredProgress;
            }
        }

        /// <summary>
        /// Recomputed on every read.
        /// </summary>
        public int CurrentProgress => Conditions.Sum(s => s.CurrentProgress);

        public Quest Clone()
        {
            // Conditions are cloned one by one, but the dependency list and reward list are shared
            // with the original. The copy also starts Inactive with zero TimeSpend.
            return new Quest(Id, _dependsOnIds, Conditions.Select(s => s.Clone()).ToList(), Rewards);
        }

        public void CheckConditions<T>(T parameters, ComponentPlayer player)
            where T : QuestConditionParameters
        {
            // Nothing happens unless LoadActiveQuest has made the quest Active, which also
            // guarantees _startTime is set before CheckQuestStatus uses it.
            if (Status != Status.Active) return;
            // Conditions with the right ConditionType but a different parameter type are dropped
            // by OfType rather than throwing.
            var conditions = Conditions
                .Where(s => s.Status == Status.Active && s.ConditionType == parameters.ConditionType)
                .OfType<QuestConditionCheck<T>>();

            foreach (var condition in conditions) condition.CheckCondition(parameters);

            CheckQuestStatus(player);
        }

        private void CheckQuestStatus(ComponentPlayer player)
        {
            var oldStatus = Status;
            // The quest takes the lowest condition status by enum order. With no conditions, it
            // counts as Complete straight away.
            Status = Conditions.Any() ? Conditions.Min(s => s.Status) : Status.Complete;


            // Rewards and time are added only on the change into Complete, so later checks of a
            // complete quest do not pay out again.
            if (oldStatus != Status && Status == Status.Complete)
            {
                TimeSpend += Core.Time.RealTime - _startTime;
                CollectRewards(player);
            }
        }

        private void CollectRewards(ComponentPlayer player)
        {
            foreach (var reward in Rewards) reward.Collect(player);
        }

        /// <summary>
        /// Forces completion without adding elapsed time or collecting rewards.
        /// </summary>
        public void RaiseComplete()
        {
            Status = Status.Complete;
            Conditions.ForEach(s => s.RaiseComplete());
        }

        #region Loading and Saving

        public void LoadActiveQuest(ValuesDictionary valuesDictionary)
        {
            _startTime = Core.Time.RealTime;
            Status = Status.Active;
            // Missing keys default to 0, so a quest with no saved data starts its time count from
            // zero.
            TimeSpend = valuesDictionary.GetValue(_stringId + "_TimeSpend", (double)0);
            Conditions.ForEach(c => c.Load(valuesDictionary));
        }

        public void SaveActiveQuest(ValuesDictionary valuesDictionary)
        {
            // Adds the real time elapsed since _startTime to TimeSpend, restarts timing, and writes
            // the total under the same key that load reads.
            TimeSpend += Core.Time.RealTime - _startTime;
            _startTime = Core.Time.RealTime;
            valuesDictionary.SetValue(_stringId + "_TimeSpend", TimeSpend);
            // Each condition writes its own state into the same dictionary.
            Conditions.ForEach(c => c.Save(valuesDictionary));
        }

        #endregion
    }
}
