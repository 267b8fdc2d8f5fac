using Core;
using WELDAZO.CraftLib.Network;

namespace Craft
{
    /// <summary>
    /// One player of the world as saved: where it respawns and the dimension it is in; and its
    /// creature once its entity is in the world.
    /// </summary>
    public class PlayerData
    {
        public Vector3 SpawnPosition { get; set; }

        public DimensionType DimensionType { get; set; }

        public ComponentPlayer ComponentPlayer { get; internal set; }

        public bool IsReadyForPlaying => ComponentPlayer != null;
    }
}
