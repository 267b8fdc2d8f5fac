using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace WELDAZO.CraftLibCore.Minigames
{
    /// <summary>
    /// Where a team's drops land in a minigame map.
    /// </summary>
    public struct DropPointData
    {
        public Team Team;
        public Vector3i DropPosition;
    }
}
