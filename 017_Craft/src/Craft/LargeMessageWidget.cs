using Core;

namespace Craft
{
    /// <summary>
    /// A large message over a small one across the middle of the screen, shown from delay seconds
    /// after DisplayLargeMessage for duration seconds; it ignores touches.
    /// </summary>
    public class LargeMessageWidget : StackPanelWidget
    {
        private readonly LabelWidget m_largeLabel;

        private readonly LabelWidget m_smallLabel;

        private double m_showTime;

        private double m_hideTime;

        public LargeMessageWidget()
        {
            Direction = LayoutDirection.Vertical;
            HorizontalAlignment = WidgetAlignment.Center;
            VerticalAlignment = WidgetAlignment.Center;
            IsHitTestVisible = false;
            m_largeLabel = new LabelWidget { FontScale = 2f, HorizontalAlignment = WidgetAlignment.Center };
            m_smallLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center };
            Children.Add(m_largeLabel);
            Children.Add(m_smallLabel);
            IsVisible = false;
        }

        public void DisplayLargeMessage(string largeText, string smallText, float duration, float delay)
        {
            m_largeLabel.Text = largeText ?? string.Empty;
            m_smallLabel.Text = smallText ?? string.Empty;
            m_showTime = Time.RealTime + delay;
            m_hideTime = m_showTime + duration;
        }

        public override void Update()
        {
            IsVisible = Time.RealTime >= m_showTime && Time.RealTime < m_hideTime;
        }
    }
}
