using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestConditions
{
    /// <summary>
    /// The player tamed a creature of this kind.
    /// </summary>
    public class QuestTameEntityConditionParameters : QuestConditionParameters
    {
        public QuestTameEntityConditionParameters(EntityId entityId)
        {
            EntityId = entityId;
        }

        public EntityId EntityId { get; }

        public override ConditionType ConditionType => ConditionType.TameEntity;
    }
}
