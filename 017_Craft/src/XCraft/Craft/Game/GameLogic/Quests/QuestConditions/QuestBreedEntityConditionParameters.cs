using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Game.GameLogic.Quests.QuestConditions
{
    /// <summary>
    /// The player bred a creature of this kind.
    /// </summary>
    public class QuestBreedEntityConditionParameters : QuestConditionParameters
    {
        public QuestBreedEntityConditionParameters(EntityId entityId)
        {
            EntityId = entityId;
        }

        public EntityId EntityId { get; }

        public override ConditionType ConditionType => ConditionType.BreedEntity;
    }
}
