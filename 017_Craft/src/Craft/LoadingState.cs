namespace Craft
{
    /// <summary>
    /// Whether a widget still waits for its data.
    /// </summary>
    public enum LoadingState
    {
        Loading,
        Loaded,
    }
}
