namespace Craft
{
    /// <summary>
    /// The switches of the performance readout, set on the debug settings tab.
    /// </summary>
    public static class PerformanceManager
    {
        /// <summary>
        /// Whether the readout's log line is drawn over the game.
        /// </summary>
        public static bool IsDrawLogString { get; set; }
    }
}
