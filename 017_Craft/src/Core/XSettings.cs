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
    }
}
