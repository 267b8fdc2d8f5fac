using System;
using Core;

namespace Craft
{
    /// <summary>
    /// Where a world is loaded to play, opened with its WorldInfo: the frame after it is shown
    /// the world is loaded into GameManager.Project and the game screen follows. A world that
    /// can't be loaded leads back to the main menu with the error.
    /// </summary>
    public class GameLoadingScreen : Screen
    {
        private static readonly IXCraftLogger Logger = LoggerFactory.GetLogger<GameLoadingScreen>("Craft");

        private WorldInfo _worldInfo;

        public GameLoadingScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "GameLoading";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            _worldInfo = (WorldInfo)parameters[0];
        }

        public override void Update()
        {
            base.Update();
            if (_worldInfo == null)
            {
                return;
            }
            WorldInfo worldInfo = _worldInfo;
            _worldInfo = null;
            try
            {
                GameManager.LoadProject(worldInfo);
                ScreensManager.SwitchScreen(GameScreen.ScreenName);
            }
            catch (Exception e)
            {
                Logger.LogError(e, "Error loading world");
                ScreensManager.SwitchToMainMenu();
                DialogsManager.ShowDialog(null, new MessageDialog("Error loading world", ExceptionManager.MakeFullErrorMessage(e)));
            }
        }
    }
}
