using System.Linq;
using System.Xml.Linq;
using Core;

namespace Craft
{
    /// <summary>
    /// Base of the UI toolkit. Each frame WidgetsManager measures the tree (Measure: the size a
    /// widget wants), arranges it (Arrange: where it goes and how big it is), updates and draws it.
    /// A Size component below zero means "as big as the content"; an infinite one means "all the
    /// room the parent gives".
    /// </summary>
    public class Widget
    {
        private Vector2 _globalPosition;

        public string Name { get; set; }

        public object Tag { get; set; }

        public virtual bool IsVisible { get; set; } = true;

        public virtual bool IsEnabled { get; set; } = true;

        public bool IsHitTestVisible { get; set; } = true;

        public bool IsDrawRequired { get; set; }

        public virtual Vector2 Size { get; set; } = new Vector2(-1f);

        public Vector2 Margin { get; set; }

        public WidgetAlignment HorizontalAlignment { get; set; } = WidgetAlignment.Stretch;

        public WidgetAlignment VerticalAlignment { get; set; } = WidgetAlignment.Stretch;

        public Color ColorTransform { get; set; } = Color.White;

        public Color GlobalColorTransform { get; private set; } = Color.White;

        public Matrix GlobalTransform { get; private set; } = Matrix.Identity;

        public Vector2 DesiredSize { get; set; }

        public Vector2 ParentDesiredSize => DesiredSize + 2f * Margin;

        public Vector2 ActualSize { get; private set; }

        public ContainerWidget ParentWidget { get; internal set; }

        public Widget RootWidget => ParentWidget == null ? this : ParentWidget.RootWidget;

        /// <summary>
        /// The frame's input; while a dialog is shown on the screen, only the widgets in the last
        /// one get it.
        /// </summary>
        public WidgetInput Input
        {
            get
            {
                Dialog top = DialogsManager.Dialogs.LastOrDefault(d => d.RootWidget == WidgetsManager.RootWidget);
                return top == null || IsChildWidgetOf(top) ? WidgetsManager.Input : WidgetInput.None;
            }
        }

        /// <summary>
        /// Setting a style loads its attributes and children into this widget.
        /// </summary>
        public XElement Style
        {
            set => WidgetsManager.LoadWidgetContents(this, this, value);
        }

        public virtual void Update()
        {
        }

        public virtual void Draw()
        {
        }

        public virtual void OnAdded()
        {
        }

        public virtual void OnRemoved()
        {
        }

        /// <summary>
        /// Sets DesiredSize from the content; Measure then lets a set Size override it.
        /// </summary>
        public virtual void MeasureOverride(Vector2 parentAvailableSize)
        {
        }

        /// <summary>
        /// Places the children inside ActualSize.
        /// </summary>
        public virtual void ArrangeOverride()
        {
        }

        public void Measure(Vector2 parentAvailableSize)
        {
            Vector2 available = new Vector2(
                MathUtils.Max(parentAvailableSize.X - 2f * Margin.X, 0f),
                MathUtils.Max(parentAvailableSize.Y - 2f * Margin.Y, 0f));
            Vector2 size = Size;
            if (size.X >= 0f)
                available.X = MathUtils.Min(available.X, size.X);
            if (size.Y >= 0f)
                available.Y = MathUtils.Min(available.Y, size.Y);
            MeasureOverride(available);
            Vector2 desired = DesiredSize;
            if (size.X >= 0f && !float.IsInfinity(available.X))
                desired.X = available.X;
            if (size.Y >= 0f && !float.IsInfinity(available.Y))
                desired.Y = available.Y;
            DesiredSize = desired;
        }

        /// <summary>
        /// Places the widget in its slot (slot position relative to the parent) by its alignments
        /// and margin.
        /// </summary>
        public void Arrange(Vector2 slotPosition, Vector2 slotSize)
        {
            float x = ArrangeAxis(HorizontalAlignment, Size.X, DesiredSize.X, Margin.X, slotSize.X, out float width);
            float y = ArrangeAxis(VerticalAlignment, Size.Y, DesiredSize.Y, Margin.Y, slotSize.Y, out float height);
            ActualSize = new Vector2(width, height);
            Vector2 parentPosition = ParentWidget?._globalPosition ?? Vector2.Zero;
            _globalPosition = parentPosition + slotPosition + new Vector2(x, y);
            GlobalTransform = Matrix.CreateTranslation(_globalPosition.X, _globalPosition.Y, 0f);
            Color parentColor = ParentWidget?.GlobalColorTransform ?? Color.White;
            GlobalColorTransform = new Color(
                parentColor.R * ColorTransform.R / 255,
                parentColor.G * ColorTransform.G / 255,
                parentColor.B * ColorTransform.B / 255,
                parentColor.A * ColorTransform.A / 255);
            ArrangeOverride();
        }

        private static float ArrangeAxis(WidgetAlignment alignment, float size, float desired, float margin, float slot, out float actual)
        {
            float room = MathUtils.Max(slot - 2f * margin, 0f);
            actual = alignment == WidgetAlignment.Stretch && (size < 0f || float.IsInfinity(size))
                ? room
                : MathUtils.Min(desired, room);
            switch (alignment)
            {
                case WidgetAlignment.Center:
                    return (slot - actual) / 2f;
                case WidgetAlignment.Far:
                    return slot - actual - margin;
                default:
                    return margin;
            }
        }

        public Vector2 ScreenToWidget(Vector2 p)
        {
            return p - _globalPosition;
        }

        public Vector2 WidgetToScreen(Vector2 p)
        {
            return p + _globalPosition;
        }

        /// <summary>
        /// Whether a screen point lies inside the widget's arranged rectangle.
        /// </summary>
        public bool HitTestGlobal(Vector2 point)
        {
            Vector2 p = ScreenToWidget(point);
            return p.X >= 0f && p.Y >= 0f && p.X <= ActualSize.X && p.Y <= ActualSize.Y;
        }

        public bool IsChildWidgetOf(Widget widget)
        {
            for (Widget w = this; w != null; w = w.ParentWidget)
            {
                if (w == widget)
                    return true;
            }
            return false;
        }

        private (Vector2 Size, Vector2 Margin)? _unscaled;

        /// <summary>
        /// Scales the widget's set size by a factor of the size it was first given, keeping its
        /// centre where it was (the margin takes up the difference).
        /// </summary>
        public void ScaleToCenter(float factor)
        {
            _unscaled ??= (Size, Margin);
            Vector2 size = _unscaled.Value.Size * factor;
            Margin = _unscaled.Value.Margin + (_unscaled.Value.Size - size) / 2f;
            Size = size;
        }
    }
}
