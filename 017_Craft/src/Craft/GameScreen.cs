using System.Collections.Generic;
using System.Linq;
using Core;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The world being played (GameManager.Project): each frame its subsystems and components
    /// that update do so, lowest UpdateOrder first, and those that draw are drawn with the local
    /// player's camera, lowest draw order first. Back leaves the game, unless the player's GUI
    /// (GameScreen.Gui.cs) takes it.
    /// </summary>
    public partial class GameScreen : Screen
    {
        public GameScreen()
        {
            IsDrawRequired = true;
        }

        public static string ScreenName => "Game";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Update()
        {
            Project project = GameManager.Project;
            if (project == null)
            {
                return;
            }
            bool guiTakesBack = false;
            UpdateGui(project, ref guiTakesBack);
            if (Input.Back && !guiTakesBack)
            {
                GameManager.LeaveGame();
                return;
            }
            float dt = MathUtils.Clamp(Time.FrameDuration, 0f, 0.1f);
            foreach (IUpdateable updateable in Find<IUpdateable>(project).OrderBy(u => u.UpdateOrder).ToList())
            {
                updateable.Update(dt);
            }
            // The chunks around the players are loaded: the world's saved pickables may enter it.
            project.SSPickables.ReadyToAddLoadedPickables = true;
        }

        public override void Draw()
        {
            Camera camera = GameManager.Project?.MainPlayer?.View.ActiveCamera;
            if (camera == null)
            {
                return;
            }
            foreach (var item in Find<IDrawable>(GameManager.Project).SelectMany(d => d.DrawOrders.Select(order => (Drawable: d, Order: order))).OrderBy(i => i.Order).ToList())
            {
                item.Drawable.Draw(camera, item.Order);
            }
        }

        /// <summary>
        /// Shows the player's game widget; guiTakesBack is set when the GUI handles the back key.
        /// </summary>
        partial void UpdateGui(Project project, ref bool guiTakesBack);

        private static IEnumerable<T> Find<T>(Project project) where T : class
        {
            return project.Subsystems.OfType<T>().Concat(project.Entities.SelectMany(e => e.FindComponents<T>()));
        }
    }
}
