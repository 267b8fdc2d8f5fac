using Core;
using Craft;

namespace XCraft.Craft.Widgets.GameWindow.Rendering
{
    /// <summary>
    /// A widget that flies across a canvas from a start to a target position, speed units a
    /// frame, and is taken away when it arrives.
    /// </summary>
    public class MovingWidget<T> where T : Widget
    {
        private readonly T _widget;

        private readonly CanvasWidget _parent;

        private readonly Vector2 _target;

        private readonly float _speed;

        private Vector2 _position;

        public MovingWidget(T widget, Vector2 startPosition, Vector2 targetPosition, CanvasWidget parent, float speed)
        {
            _widget = widget;
            _parent = parent;
            _position = startPosition;
            _target = targetPosition;
            _speed = speed;
            parent.Children.Add(widget);
            parent.SetWidgetPosition(widget, startPosition);
        }

        public void MoveWidget()
        {
            if (_widget.ParentWidget == null)
                return;
            Vector2 way = _target - _position;
            if (way.Length() <= _speed)
            {
                _parent.SetWidgetPosition(_widget, null);
                _parent.Children.Remove(_widget);
                return;
            }
            _position += way / way.Length() * _speed;
            _parent.SetWidgetPosition(_widget, _position);
        }
    }
}
