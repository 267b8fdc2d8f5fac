namespace Craft
{
    /// <summary>
    /// The main menu's bottom bar: Widgets/BottomBar/MainMenuBottomBarWidget.
    /// </summary>
    public class MainMenuBottomBarWidget : BottomBarWidget
    {
    }
}
