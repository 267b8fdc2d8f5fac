using System.Collections.Generic;
using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A grid of ColumnsCount x RowsCount equal cells; SetWidgetCell puts a child in a cell (it
    /// stays in cell 0,0 until then).
    /// </summary>
    public class GridPanelWidget : ContainerWidget
    {
        private readonly Dictionary<Widget, Vector2i> _cells = new Dictionary<Widget, Vector2i>();

        private Vector2 _childSize;

        public int ColumnsCount { get; set; } = 1;

        public int RowsCount { get; set; } = 1;

        public void SetWidgetCell(Widget widget, Vector2i cell)
        {
            _cells[widget] = cell;
        }

        public Vector2i GetWidgetCell(Widget widget)
        {
            _cells.TryGetValue(widget, out Vector2i cell);
            return cell;
        }

        /// <summary>
        /// Every cell is as big as the biggest child.
        /// </summary>
        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            base.MeasureOverride(parentAvailableSize);
            _childSize = DesiredSize;
            DesiredSize = new Vector2(DesiredSize.X * ColumnsCount, DesiredSize.Y * RowsCount);
        }

        /// <summary>
        /// The grid's size shared out, but never less than the biggest child (a grid made shorter
        /// than its rows, as a scroll's content is, keeps its cells).
        /// </summary>
        public override void ArrangeOverride()
        {
            Vector2 cellSize = new Vector2(MathUtils.Max(ActualSize.X / ColumnsCount, _childSize.X), MathUtils.Max(ActualSize.Y / RowsCount, _childSize.Y));
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                Vector2i cell = GetWidgetCell(child);
                child.Arrange(new Vector2(cell.X * cellSize.X, cell.Y * cellSize.Y), cellSize);
            }
        }
    }
}
