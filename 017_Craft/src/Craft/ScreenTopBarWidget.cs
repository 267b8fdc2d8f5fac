namespace Craft
{
    /// <summary>
    /// The top bar of the screens and dialogs (title, help, coins): Widgets/TopBar/ScreenTopBarWidget.
    /// </summary>
    public class ScreenTopBarWidget : TopBarWidget
    {
    }
}
