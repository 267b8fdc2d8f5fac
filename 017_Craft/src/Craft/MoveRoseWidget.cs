using Core;

namespace Craft
{
    /// <summary>
    /// The move buttons (MoveControlMode.Buttons): a rose of four arrows round its centre. A
    /// finger held on the rose walks the way of the arrow it rests on (X right, Y forward); on the
    /// middle it gives nothing.
    /// </summary>
    public class MoveRoseWidget : MoveTouchWidget
    {
        public MoveRoseWidget() : base("Textures/Atlas/MoveRose")
        {
        }

        protected override Vector2 GetDirection(Vector2 start, Vector2 position)
        {
            Vector2 offset = ScreenToWidget(position) - ActualSize / 2f;
            if (offset.Length() < ActualSize.X / 6f)
            {
                return Vector2.Zero;
            }
            return MathUtils.Abs(offset.X) > MathUtils.Abs(offset.Y)
                ? new Vector2(offset.X > 0f ? 1f : -1f, 0f)
                : new Vector2(0f, offset.Y > 0f ? -1f : 1f);
        }
    }
}
