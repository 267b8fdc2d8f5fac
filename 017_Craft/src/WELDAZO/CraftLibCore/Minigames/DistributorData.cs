using WELDAZO.CraftLib;

namespace WELDAZO.CraftLibCore.Minigames
{
    /// <summary>
    /// A resource distributor of a minigame map: its entity, tier, place and where it drops.
    /// </summary>
    public struct DistributorData
    {
        public EntityId Id;
        public byte Tier;
        public Vector3i Position;
        public Vector3i DropPosition;
    }
}
