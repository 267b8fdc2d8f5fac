using System.Linq;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The link tests the components share.
    /// </summary>
    public static class RedstoneHelpers
    {
        /// <summary>
        /// True when neighbour is a T that takes owner as an input or an output, as type asks
        /// (AllIO: either).
        /// </summary>
        public static bool IsNeighbourIO<T>(RedstoneComponent owner, RedstoneComponent neighbour, ConnectorType type)
        {
            if (!(neighbour is T))
                return false;
            var relPos = owner.WorldPos - neighbour.WorldPos;
            return ((int)type & (int)ConnectorType.Input) != 0 && neighbour.IsInput(owner, relPos)
                   || ((int)type & (int)ConnectorType.Output) != 0 && neighbour.IsOutput(owner, relPos);
        }

        public static bool CheckByDirections<T>(RedstoneComponent neighbour, Vector3i relPos, Vector3i[] directions)
        {
            return neighbour is T && directions.Contains(relPos);
        }

        /// <summary>
        /// True when neighbour is a repeater whose input or output (as type asks) is worldPos.
        /// </summary>
        public static bool IsRedstoneRepeaterIO(RedstoneComponent neighbour, Vector3i worldPos, ConnectorType type)
        {
            return neighbour is RedstoneRepeater repeater && IsIO(repeater.Input, repeater.Output, worldPos, type);
        }

        public static bool IsRedstoneComparatorIO(RedstoneComponent neighbour, Vector3i worldPos, ConnectorType type)
        {
            return neighbour is RedstoneComparator comparator && IsIO(comparator.Input, comparator.Output, worldPos, type);
        }

        private static bool IsIO(Vector3i input, Vector3i output, Vector3i worldPos, ConnectorType type)
        {
            return ((int)type & (int)ConnectorType.Input) != 0 && input == worldPos
                   || ((int)type & (int)ConnectorType.Output) != 0 && output == worldPos;
        }
    }
}
