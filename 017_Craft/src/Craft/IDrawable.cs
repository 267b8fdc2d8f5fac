namespace Craft
{
    /// <summary>
    /// A subsystem or component drawn with a camera, once for each of its draw orders.
    /// </summary>
    public interface IDrawable
    {
        int[] DrawOrders { get; }

        /// <summary>
        /// Whether it is drawn on the minimap too.
        /// </summary>
        bool IsMinimapDraw { get; }

        void Draw(Camera camera, int drawOrder);
    }
}
