namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// How important a PrintState message is: a state change, or a check of a link rule.
    /// </summary>
    public enum LoggingLevelType
    {
        Events,
        ErrorChecking
    }
}
