/*
 * Plain trader record: entity id, team and integer position.
 */
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace WELDAZO.CraftLibCore.Minigames
{
    public struct TraderData
    {
        public EntityId Id;
        public Team Team;
        public Vector3i Position;
    }
}
