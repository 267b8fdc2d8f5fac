/*
 * Describes one portal: its dimension, position, axis flag, player position, corner list and
 * pattern settings.
 */
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace WELDAZO.TCraft.Portals
{
    public struct PortalData
    {
        public DimensionType DimensionType;
        public Vector3i Position;
        public bool IsDirectionX;
        public Vector3i PlayerPosition;
        /// <summary>
        /// Arrays are reference types, so copies of this struct share one Corners array.
        /// </summary>
        public Vector3i[] Corners;
        public bool IsMainInArea;

        internal PortalPatternSettings PortalPattern;
    }
}
