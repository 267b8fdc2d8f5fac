namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление имен таблицы лидеров
    /// </summary>
    public enum LeaderboardName
    {
        /// <summary>
        /// There is no None member. TopDigger is 0 and therefore the default value.
        /// </summary>
        TopDigger,
        TopBuilder,
        TopHunter,
        TopExperience
    }
}
