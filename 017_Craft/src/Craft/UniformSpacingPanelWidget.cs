using System.Linq;
using Core;

namespace Craft
{
    /// <summary>
    /// Shares its extent along Direction equally among its visible children.
    /// </summary>
    public class UniformSpacingPanelWidget : ContainerWidget
    {
        public LayoutDirection Direction { get; set; }

        /// <summary>
        /// Every slot is as big as the biggest child.
        /// </summary>
        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            base.MeasureOverride(parentAvailableSize);
            int count = Children.Count(c => c.IsVisible);
            DesiredSize = Direction == LayoutDirection.Horizontal
                ? new Vector2(DesiredSize.X * count, DesiredSize.Y)
                : new Vector2(DesiredSize.X, DesiredSize.Y * count);
        }

        public override void ArrangeOverride()
        {
            Widget[] visible = Children.Where(c => c.IsVisible).ToArray();
            if (visible.Length == 0)
                return;
            Vector2 slot = Direction == LayoutDirection.Horizontal
                ? new Vector2(ActualSize.X / visible.Length, ActualSize.Y)
                : new Vector2(ActualSize.X, ActualSize.Y / visible.Length);
            for (int i = 0; i < visible.Length; i++)
            {
                Vector2 position = Direction == LayoutDirection.Horizontal ? new Vector2(slot.X * i, 0f) : new Vector2(0f, slot.Y * i);
                visible[i].Arrange(position, slot);
            }
        }
    }
}
