/*
 * Value types for the terrain updater: a light source with integer coordinates and a light level,
 * and an update location with a center and distances.
 */
using System.Collections.Concurrent;
using Core;

namespace XCraft.Craft.Game.Subsystems.Terrain.TerrainUpdater
{
    internal struct LightSource
    {
        public int X, Y, Z;
        public int Light;
    }

    public struct UpdateLocation
    {
        public Vector2 Center;
        /// <summary>
        /// Each distance is kept both as an integer and as a squared float.
        /// </summary>
        public float VisibilityDistanceSqr;
        public int VisibilityDistance;
        public float ContentDistanceSqr;
        public int ContentDistance;
    }

    internal struct UpdateParameters
    {
        public UpdateLocation Location;
    }
}
