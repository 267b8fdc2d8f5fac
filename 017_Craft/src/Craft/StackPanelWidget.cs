using Core;

namespace Craft
{
    /// <summary>
    /// Lays its children out one after another along Direction; each child's slot across the
    /// direction is the panel's whole extent.
    /// </summary>
    public class StackPanelWidget : ContainerWidget
    {
        public LayoutDirection Direction { get; set; }

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            float along = 0f;
            float across = 0f;
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                child.Measure(Direction == LayoutDirection.Horizontal
                    ? new Vector2(float.PositiveInfinity, parentAvailableSize.Y)
                    : new Vector2(parentAvailableSize.X, float.PositiveInfinity));
                Vector2 size = child.ParentDesiredSize;
                along += Direction == LayoutDirection.Horizontal ? size.X : size.Y;
                across = MathUtils.Max(across, Direction == LayoutDirection.Horizontal ? size.Y : size.X);
            }
            DesiredSize = Direction == LayoutDirection.Horizontal ? new Vector2(along, across) : new Vector2(across, along);
        }

        public override void ArrangeOverride()
        {
            float offset = 0f;
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                Vector2 size = child.ParentDesiredSize;
                if (Direction == LayoutDirection.Horizontal)
                {
                    child.Arrange(new Vector2(offset, 0f), new Vector2(size.X, ActualSize.Y));
                    offset += size.X;
                }
                else
                {
                    child.Arrange(new Vector2(0f, offset), new Vector2(ActualSize.X, size.Y));
                    offset += size.Y;
                }
            }
        }
    }
}
