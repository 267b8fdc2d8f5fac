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
        public PlayerData()
        {
        }

        /// <summary>
        /// A new player of the project's world, spawning at the world's spawn.
        /// </summary>
        public PlayerData(CoreEntity.Project project, PlayerClass playerClass, int skin)
        {
            SpawnPosition = project.SSPlayers.GlobalSpawnPosition;
            PlayerClass = playerClass;
            Skin = skin;
        }

        public PlayerClass PlayerClass { get; set; }

        public int Skin { get; set; }

        /// <summary>
        /// A player added by the debug panel to try a second player.
        /// </summary>
        public bool IsPLayerForTest { get; set; }

        public Vector3 SpawnPosition { get; set; }

        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// Where the player last died (zero if it never did), and in which dimension.
        /// </summary>
        public Vector3 DeathPosition { get; set; }

        public DimensionType DimensionTypeLastDeath { get; set; }

        public ComponentPlayer ComponentPlayer { get; internal set; }

        public bool IsReadyForPlaying => ComponentPlayer != null;
    }
}
