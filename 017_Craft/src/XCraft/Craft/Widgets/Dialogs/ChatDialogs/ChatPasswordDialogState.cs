namespace XCraft.Craft.Widgets.Dialogs.ChatDialogs
{
    /// <summary>
    /// Register sets a new chat password (typed twice); Enter checks the stored one.
    /// </summary>
    public enum ChatPasswordDialogState
    {
        Register,
        Enter
    }
}
