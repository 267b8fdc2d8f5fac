using Core;

namespace Craft
{
    /// <summary>
    /// A stack of items lying or flying in the world until a player picks it up. A bobber is the
    /// float of a fishing rod; a stuck pickable (an arrow) hangs in the cell face it hit.
    /// </summary>
    public class Pickable : WorldItem
    {
        public int Count;

        public bool IsBobber;

        public Matrix? StuckMatrix;

        public CellFace? HitedCellFace;

        public Vector3? FlyToPosition;

        public bool SplashGenerated;

        /// <summary>
        /// It leaves the world on the pickables' next update.
        /// </summary>
        public void RemovePickable()
        {
            ToRemove = true;
        }
    }
}
