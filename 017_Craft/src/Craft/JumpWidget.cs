using Core;
using Core.Input;

namespace Craft
{
    /// <summary>
    /// The jump button: a touch coming down on it makes the player jump. While the player rides,
    /// the touch charges the mount's jump instead (shown by the mob jump widget, full after a
    /// second held), and the mount jumps with that charge when the finger goes up.
    /// </summary>
    public class JumpWidget : CanvasWidget
    {
        private ComponentPlayer m_player;

        private MobJumpWidget m_mobJumpWidget;

        private int? m_touchId;

        public JumpWidget()
        {
            Children.Add(new RectangleWidget
            {
                Subtexture = ContentManager.Get<Subtexture>("Textures/Atlas/JumpButton"),
                FillColor = Color.White,
                OutlineColor = Color.Transparent
            });
        }

        public void Init(ComponentPlayer player, MobJumpWidget mobJumpWidget)
        {
            m_player = player;
            m_mobJumpWidget = mobJumpWidget;
        }

        public override void Update()
        {
            if (m_player == null)
            {
                return;
            }
            ComponentCreature mount = m_mobJumpWidget.MountedCreature;
            foreach (TouchLocation touch in Input.TouchLocations)
            {
                if (!m_touchId.HasValue && touch.State == TouchLocationState.Pressed && WidgetsManager.IsHit(this, touch.Position))
                {
                    m_touchId = touch.Id;
                    if (mount == null)
                    {
                        m_player.ComponentLocomotion.JumpOrder = 1f;
                    }
                }
                else if (touch.Id == m_touchId && touch.State == TouchLocationState.Released)
                {
                    m_touchId = null;
                    if (mount?.ComponentLocomotion != null)
                    {
                        mount.ComponentLocomotion.JumpOrder = m_mobJumpWidget.Value;
                    }
                    m_mobJumpWidget.Value = 0f;
                }
            }
            if (m_touchId.HasValue && mount != null)
            {
                m_mobJumpWidget.Value = MathUtils.Min(m_mobJumpWidget.Value + Time.FrameDuration, 1f);
            }
        }
    }
}
