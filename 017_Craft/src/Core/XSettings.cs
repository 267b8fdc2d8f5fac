namespace Core
{
    /// <summary>
    /// Switches for test and debug runs.
    /// </summary>
    public static class XSettings
    {
        public static bool TestModeEnable;

        public static bool IntegrationTestsEnable;

        public static bool CreatureSpawnEnable = true;

        public static bool EvolutionEnable = true;

        /// <summary>
        /// Base address of the game's REST backend (RestApiClient).
        /// </summary>
        public static string ServerUrl = "http://127.0.0.1:5080/";

        /// <summary>
        /// Address (host:port) of the multiplayer server the players of a spectator world meet on.
        /// </summary>
        public static string MultiplayerServer = "127.0.0.1:5081";
    }
}
