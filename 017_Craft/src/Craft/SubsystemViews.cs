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
        /// The game screen's container of the players' game widgets, set by the game screen.
        /// </summary>
        public ContainerWidget GamesWidget { get; set; }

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
