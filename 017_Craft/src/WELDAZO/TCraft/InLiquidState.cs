namespace WELDAZO.TCraft
{
    /// <summary>
    /// State of entity (entity include player) that is inside liquid.
    /// </summary>
    public enum InLiquidState
    {
        /// <summary>
        /// Outside liquid.
        /// </summary>
        None,

        /// <summary>
        /// When player has water only to feet or ankles.
        /// </summary>
        Low,

        /// <summary>
        /// When water near the chest or heart.
        /// </summary>
        High,

        /// <summary>
        /// Player is fully in water.
        /// </summary>
        Full
    }
}
