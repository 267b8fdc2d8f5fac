namespace WELDAZO.TCraft
{
    /// <summary>
    /// If player or entity is on fire then this state is set.
    /// </summary>
    public enum FireState
    {
        /// <summary>
        /// Player or entity is burning now.
        /// </summary>
        Burning,

        /// <summary>
        /// For some time it is allowed for player to be on fire and some think like creating water bucket.
        /// </summary>
        Afterburning,

        /// <summary>
        /// No fire.
        /// </summary>
        None
    }
}
