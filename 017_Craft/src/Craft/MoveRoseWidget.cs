using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The move buttons (MoveControlMode.Buttons): a rose of four arrows round its centre. A
    /// finger held on the rose walks the way of the arrow it rests on (X right, Y forward); on the
    /// middle it gives nothing. A finger lifted off an arrow clicks it: the blueprint windows step
    /// once that way.
    /// </summary>
    public class MoveRoseWidget : MoveTouchWidget
    {
        private Direction m_clicked = Direction.None;

        public MoveRoseWidget() : base("Textures/Atlas/MoveRose")
        {
        }

        /// <summary>
        /// True in the frame a finger is lifted off an arrow.
        /// </summary>
        public bool IsClickDirection => m_clicked != Direction.None;

        /// <summary>
        /// The arrow clicked in this frame, else the arrow held (None on the middle or untouched).
        /// </summary>
        public new Direction Direction => IsClickDirection ? m_clicked : ToDirection(base.Direction);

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

        public override void Update()
        {
            Direction held = ToDirection(base.Direction);
            base.Update();
            m_clicked = IsTouched ? Direction.None : held;
        }

        private static Direction ToDirection(Vector2 v)
        {
            if (v.X != 0f)
            {
                return v.X > 0f ? Direction.East : Direction.West;
            }
            if (v.Y != 0f)
            {
                return v.Y > 0f ? Direction.North : Direction.South;
            }
            return Direction.None;
        }
    }
}
