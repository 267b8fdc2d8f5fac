using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The game screen's part of the player's GUI: it holds the main player's game widget (in the
    /// views' games widget) and leaves the back key to it.
    /// </summary>
    public partial class GameScreen
    {
        private CanvasWidget m_gamesWidget;

        partial void UpdateGui(Project project, ref bool guiTakesBack)
        {
            GameWidget gameWidget = project.MainPlayer?.GameWidget;
            if (gameWidget == null)
            {
                return;
            }
            if (gameWidget.ParentWidget == null)
            {
                if (m_gamesWidget == null)
                {
                    m_gamesWidget = new CanvasWidget();
                    Children.Add(m_gamesWidget);
                }
                m_gamesWidget.Children.Clear();
                m_gamesWidget.Children.Add(gameWidget);
                project.FindSubsystem<SubsystemViews>(true).GamesWidget = m_gamesWidget;
            }
            guiTakesBack = true;
        }
    }
}
