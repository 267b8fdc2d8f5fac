using Core;
using Core.Input;

namespace Craft
{
    /// <summary>
    /// The part of the game widget the world is seen through: it lies under the controls and takes
    /// the touches that reach no control (looking around, digging, placing). A touch that moves
    /// past the minimum drag distance drags the look (LookDelta, in pixels a frame); one held
    /// still past the minimum hold duration holds (Hold, where it rests); one that goes up before
    /// either taps (Tap, for the frame it went up).
    /// </summary>
    public class GameViewWidget : CanvasWidget
    {
        private int? m_touchId;

        private Vector2 m_start;

        private Vector2 m_position;

        private double m_startTime;

        private bool m_isDrag;

        public Vector2 LookDelta { get; private set; }

        public Vector2? Tap { get; private set; }

        public Vector2? Hold { get; private set; }

        public override void Update()
        {
            LookDelta = Vector2.Zero;
            Tap = null;
            foreach (TouchLocation touch in Input.TouchLocations)
            {
                if (!m_touchId.HasValue && touch.State == TouchLocationState.Pressed && WidgetsManager.HitTest(touch.Position) == this)
                {
                    m_touchId = touch.Id;
                    m_start = m_position = touch.Position;
                    m_startTime = Time.RealTime;
                    m_isDrag = false;
                }
                else if (touch.Id == m_touchId)
                {
                    if (!m_isDrag && !Hold.HasValue && Vector2.Distance(m_start, touch.Position) > SettingsManager.MinimumDragDistance)
                    {
                        m_isDrag = true;
                    }
                    if (m_isDrag)
                    {
                        LookDelta += touch.Position - m_position;
                    }
                    m_position = touch.Position;
                    if (touch.State == TouchLocationState.Released)
                    {
                        if (!m_isDrag && !Hold.HasValue)
                        {
                            Tap = m_position;
                        }
                        m_touchId = null;
                        Hold = null;
                    }
                }
            }
            if (m_touchId.HasValue && !m_isDrag && Time.RealTime - m_startTime >= SettingsManager.MinimumHoldDuration)
            {
                Hold = m_position;
            }
        }
    }
}
