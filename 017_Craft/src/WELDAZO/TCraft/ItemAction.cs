namespace WELDAZO.TCraft
{
    /// <summary>
    /// Actions that can be performed by an entity.
    /// </summary>
    public enum ItemAction
    {
        /// <summary>
        /// None is zero, so a default action means None.
        /// </summary>
        None,
        Breaking,
        Tilling,
        Hitting,
        Shearing,
        Using,
        Firing,
        Milking
    }
}
