using Core;

namespace Craft
{
    /// <summary>
    /// Where a leashed creature's lead is tied: a point, held by a player or fixed (Player null).
    /// </summary>
    public class LeadKnot
    {
        public Vector3 Pos;

        public ComponentPlayer Player;
    }
}
