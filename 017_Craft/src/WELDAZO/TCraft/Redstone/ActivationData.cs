/*
 * Pairs a world position with redstone activation data for that position.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Redstone;

namespace WELDAZO.TCraft.Redstone
{
    public struct ActivationData
    {
        public Vector3i WorldPos;

        public RedstoneActivationData Data;
    }
}
