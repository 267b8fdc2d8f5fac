using System.Collections.Generic;
using Core;

namespace Craft
{
    /// <summary>
    /// A container whose children either fill it or sit at a position set by SetWidgetPosition.
    /// </summary>
    public class CanvasWidget : ContainerWidget
    {
        private readonly Dictionary<Widget, Vector2> _positions = new Dictionary<Widget, Vector2>();

        public void SetWidgetPosition(Widget widget, Vector2? position)
        {
            if (position.HasValue)
                _positions[widget] = position.Value;
            else
                _positions.Remove(widget);
        }

        /// <summary>
        /// A placed child reaches from its position; the content size covers the farthest one.
        /// </summary>
        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            Vector2 desired = Vector2.Zero;
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                _positions.TryGetValue(child, out Vector2 position);
                child.Measure(parentAvailableSize);
                Vector2 extent = position + child.ParentDesiredSize;
                desired = new Vector2(MathUtils.Max(desired.X, extent.X), MathUtils.Max(desired.Y, extent.Y));
            }
            DesiredSize = desired;
        }

        public override void ArrangeOverride()
        {
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                if (_positions.TryGetValue(child, out Vector2 position))
                    child.Arrange(position, child.ParentDesiredSize);
                else
                    child.Arrange(Vector2.Zero, ActualSize);
            }
        }
    }
}
