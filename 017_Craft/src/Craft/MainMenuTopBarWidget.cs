namespace Craft
{
    /// <summary>
    /// The main menu's top bar (localization, settings, coins): Widgets/TopBar/MainMenuTopBarWidget.
    /// </summary>
    public class MainMenuTopBarWidget : TopBarWidget
    {
    }
}
