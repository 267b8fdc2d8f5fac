namespace Craft
{
    /// <summary>
    /// A window over a screen or the game: the shared frame with the content of Dialogs/&lt;name&gt;.
    /// DialogsManager adds it to its parent and takes it away.
    /// </summary>
    public abstract class Dialog : ScreenAndGameWindowBase
    {
        protected Dialog(string name)
            : base($"Dialogs/{name}")
        {
        }

        protected override TopBarWidget GetTopBarWidget()
        {
            return new ScreenTopBarWidget();
        }

        protected override BottomBarWidget GetBottomBarWidget()
        {
            return null;
        }
    }
}
