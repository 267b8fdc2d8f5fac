using Core;
using Core.Input;

namespace Craft
{
    /// <summary>
    /// The move pad (MoveControlMode.Pad): a touch that comes down on it steers by how far it has
    /// moved from where it came down, X right and Y forward, full at a quarter of the pad's width.
    /// The direction lasts while the finger stays down.
    /// </summary>
    public class MoveTouchWidget : CanvasWidget
    {
        private readonly RectangleWidget m_texture;

        private ComponentPlayer m_player;

        private int? m_touchId;

        private Vector2 m_start;

        private Vector2 m_position;

        public MoveTouchWidget() : this("Textures/Atlas/MoveTouch")
        {
        }

        protected MoveTouchWidget(string texture)
        {
            m_texture = new RectangleWidget
            {
                Subtexture = ContentManager.Get<Subtexture>(texture),
                FillColor = Color.White,
                OutlineColor = Color.Transparent
            };
            Children.Add(m_texture);
        }

        /// <summary>
        /// Zero while no finger steers, or the control is hidden or disabled, or the player's
        /// camera does not control the player.
        /// </summary>
        public Vector2 Direction
        {
            get
            {
                if (!m_touchId.HasValue || !WidgetsManager.IsWidgetEnabled(this) || !WidgetsManager.IsWidgetVisible(this)
                    || m_player?.View.ActiveCamera.IsEntityControlEnabled == false)
                {
                    return Vector2.Zero;
                }
                return GetDirection(m_start, m_position);
            }
        }

        protected bool IsTouched => m_touchId.HasValue;

        public void Init(ComponentPlayer player)
        {
            m_player = player;
        }

        protected virtual Vector2 GetDirection(Vector2 start, Vector2 position)
        {
            Vector2 offset = (position - start) / MathUtils.Max(ActualSize.X / 4f, 1f);
            Vector2 direction = new Vector2(offset.X, -offset.Y);
            float length = direction.Length();
            return length > 1f ? direction / length : direction;
        }

        public override void Update()
        {
            foreach (TouchLocation touch in Input.TouchLocations)
            {
                if (!m_touchId.HasValue && touch.State == TouchLocationState.Pressed && WidgetsManager.IsHit(this, touch.Position))
                {
                    m_touchId = touch.Id;
                    m_start = m_position = touch.Position;
                }
                else if (touch.Id == m_touchId)
                {
                    m_position = touch.Position;
                    if (touch.State == TouchLocationState.Released)
                    {
                        m_touchId = null;
                    }
                }
            }
        }

        internal void HideTexture() => m_texture.IsVisible = false;

        internal void ShowTexture() => m_texture.IsVisible = true;
    }
}
