namespace WELDAZO.CraftLib.General.Tools
{
    /// <summary>
    /// A place to send an out value that the caller does not need.
    /// </summary>
    public static class OutHelper<T>
    {
        public static T Ignored;
    }
}
