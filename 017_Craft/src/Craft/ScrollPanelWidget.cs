using System;
using Core;

namespace Craft
{
    /// <summary>
    /// Shows its content through a window that scrolls along Direction: by dragging, by a step
    /// (TaglleScroll, applied at the next update) or by the Scroll methods. ScrollPosition stays
    /// between 0 and the content length minus the window length.
    /// </summary>
    public class ScrollPanelWidget : ContainerWidget
    {
        private float _scrollPosition;

        private Vector2? _lastDragPoint;

        private Vector2? _step;

        public LayoutDirection Direction { get; set; } = LayoutDirection.Vertical;

        public event Action<float, Vector2> ScrollPositionChanged;

        public Vector2 TaglleScroll
        {
            set => _step = value;
        }

        /// <summary>
        /// How far the content moves at the next update (the step given); 0 stops it.
        /// </summary>
        public float ScrollSpeed
        {
            set => _step = Direction == LayoutDirection.Horizontal ? new Vector2(value, 0f) : new Vector2(0f, value);
        }

        public float ScrollPosition
        {
            get => _scrollPosition;
            set
            {
                float position = MathUtils.Clamp(value, 0f, MathUtils.Max(CalculateScrollAreaLength() - Along(ActualSize), 0f));
                if (position == _scrollPosition)
                    return;
                _scrollPosition = position;
                ScrollPositionChanged?.Invoke(CalculateScrollAreaLength(), ActualSize);
            }
        }

        /// <summary>
        /// The length of the content along Direction.
        /// </summary>
        public virtual float CalculateScrollAreaLength()
        {
            float length = 0f;
            foreach (Widget child in Children)
            {
                if (child.IsVisible)
                    length = MathUtils.Max(length, Along(child.ParentDesiredSize));
            }
            return length;
        }

        public void ScrollToBottom()
        {
            ScrollPosition = float.MaxValue;
        }

        public void SetScrollToStart()
        {
            ScrollPosition = 0f;
        }

        public override void Update()
        {
            if (_step.HasValue)
                ScrollPosition += Along(_step.Value);
            _step = null;
            Vector2? press = Input.Press;
            if (press.HasValue && (_lastDragPoint.HasValue || WidgetsManager.IsHit(this, press.Value)))
            {
                if (_lastDragPoint.HasValue)
                    ScrollPosition -= Along(press.Value - _lastDragPoint.Value);
                _lastDragPoint = press;
            }
            else
            {
                _lastDragPoint = null;
            }
        }

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            base.MeasureOverride(Direction == LayoutDirection.Horizontal
                ? new Vector2(float.PositiveInfinity, parentAvailableSize.Y)
                : new Vector2(parentAvailableSize.X, float.PositiveInfinity));
        }

        public override void ArrangeOverride()
        {
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                if (Direction == LayoutDirection.Horizontal)
                    child.Arrange(new Vector2(-_scrollPosition, 0f), new Vector2(child.ParentDesiredSize.X, ActualSize.Y));
                else
                    child.Arrange(new Vector2(0f, -_scrollPosition), new Vector2(ActualSize.X, child.ParentDesiredSize.Y));
            }
        }

        private float Along(Vector2 v)
        {
            return Direction == LayoutDirection.Horizontal ? v.X : v.Y;
        }
    }
}
