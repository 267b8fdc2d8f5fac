namespace Core
{
    /// <summary>
    /// The text copied to the clipboard, for pasting in the app.
    /// </summary>
    public static class ClipboardManager
    {
        public static string ClipboardString { get; set; }
    }
}
