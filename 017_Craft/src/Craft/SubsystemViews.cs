using System.Collections.Generic;
using Core;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The views the world is seen through: one for each player in it.
    /// </summary>
    public class SubsystemViews : Subsystem
    {
        /// <summary>
        /// The container of the players' game widgets (each player's GUI adds its own), which the
        /// game screen shows.
        /// </summary>
        public ContainerWidget GamesWidget { get; set; } = new CanvasWidget();

        public IEnumerable<View> Views
        {
            get
            {
                foreach (ComponentPlayer componentPlayer in Project.SSPlayers.ComponentPlayers)
                {
                    yield return componentPlayer.View;
                }
            }
        }

        /// <summary>
        /// float.MaxValue while there is no view.
        /// </summary>
        public float CalculateSquaredDistanceFromNearestView(Vector3 position)
        {
            float result = float.MaxValue;
            foreach (View view in Views)
            {
                result = MathUtils.Min(result, Vector3.DistanceSquared(position, view.ActiveCamera.ViewPosition));
            }
            return result;
        }
    }
}
