using Craft;

namespace CoreEntity
{
    /// <summary>
    /// The game's subsystems and local player, as the game's code reaches them from its project.
    /// </summary>
    public partial class Project
    {
        public SubsystemTerrain SSTerrain => FindSubsystem<SubsystemTerrain>(true);

        public SubsystemTime SSTime => FindSubsystem<SubsystemTime>(true);

        public SubsystemGameInfo SSGameInfo => FindSubsystem<SubsystemGameInfo>(true);

        public SubsystemRemoteServer SSRemoteServer => FindSubsystem<SubsystemRemoteServer>(true);

        public SubsystemPlayers SSPlayers => FindSubsystem<SubsystemPlayers>(true);

        public SubsystemCreatureSpawn SSCreatureSpawn => FindSubsystem<SubsystemCreatureSpawn>(true);

        public SubsystemAudio SubsystemAudio => FindSubsystem<SubsystemAudio>(true);

        /// <summary>
        /// Whether this project's terrain is the Nether's.
        /// </summary>
        public bool IsNether => SSTerrain.DimensionType == WELDAZO.CraftLib.Network.DimensionType.Nether;

        /// <summary>
        /// The local player: the first one added, or null before it is.
        /// </summary>
        public ComponentPlayer MainPlayer => SSPlayers.ComponentPlayers.Count > 0 ? SSPlayers.ComponentPlayers[0] : null;
    }
}
