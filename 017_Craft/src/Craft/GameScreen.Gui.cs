using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The game screen's part of the player's GUI: it shows the views' games widget (the players'
    /// game widgets) and leaves the back key to the main player's.
    /// </summary>
    public partial class GameScreen
    {
        partial void UpdateGui(Project project, ref bool guiTakesBack)
        {
            ContainerWidget gamesWidget = project.FindSubsystem<SubsystemViews>(true).GamesWidget;
            if (gamesWidget.ParentWidget != this)
            {
                Children.Clear();
                Children.Add(gamesWidget);
            }
            guiTakesBack = project.MainPlayer?.GameWidget != null;
        }
    }
}
