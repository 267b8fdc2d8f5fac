using Core;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// A message written across the middle of the player's screen: MessageFactor is its strength
    /// (1 full, 0 gone), and it fades by half a unit a second unless written again.
    /// </summary>
    public class ComponentScreenOverlays : Component, IUpdateable
    {
        private ComponentPlayer m_componentPlayer;

        private LabelWidget m_messageLabel;

        public string Message { get; set; }

        public float MessageFactor { get; set; }

        public Color MessageColor { get; set; } = Color.White;

        public int UpdateOrder => 0;

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_componentPlayer = Entity.FindComponent<ComponentPlayer>(true);
        }

        public void Update(float dt)
        {
            if (m_messageLabel == null)
            {
                m_messageLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Center };
                m_componentPlayer.GameWidget.Children.Add(m_messageLabel);
            }
            MessageFactor = MathUtils.Max(MessageFactor - 0.5f * dt, 0f);
            m_messageLabel.IsVisible = MessageFactor > 0f && !string.IsNullOrEmpty(Message);
            m_messageLabel.Text = Message ?? string.Empty;
            m_messageLabel.Color = MessageColor * MessageFactor;
        }
    }
}
