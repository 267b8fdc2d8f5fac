using System;
using System.Collections.Generic;
using Core;

namespace Craft
{
    /// <summary>
    /// A list of items, one under another, each shown by the widget ItemWidgetFactory makes for it
    /// (a child whose Tag is the item); it scrolls like its base. ToggleSelectedIndex selects the
    /// item at that index, or unselects it when it is the one selected.
    /// </summary>
    public class ListPanelWidget : ScrollPanelWidget
    {
        private readonly List<object> _items = new List<object>();

        public Func<object, Widget> ItemWidgetFactory { get; set; }

        public ReadOnlyList<object> Items => new ReadOnlyList<object>(_items);

        public int? SelectedIndex { get; private set; }

        public int ToggleSelectedIndex
        {
            set => SelectedIndex = SelectedIndex == value ? null : value;
        }

        public Widget SelectedWidget => SelectedIndex.HasValue ? Children[SelectedIndex.Value] : null;

        public void AddItem(object item)
        {
            Widget widget = ItemWidgetFactory(item);
            widget.Tag = item;
            _items.Add(item);
            Children.Add(widget);
        }

        public void ClearItems()
        {
            _items.Clear();
            Children.Clear();
            SelectedIndex = null;
        }

        /// <summary>
        /// Scrolls so that the item's widget starts the window (as far as the list allows).
        /// </summary>
        public void ScrollToItem(object item)
        {
            float offset = 0f;
            foreach (Widget child in Children)
            {
                if (child.Tag == item)
                {
                    ScrollPosition = offset;
                    return;
                }
                if (child.IsVisible)
                    offset += child.ParentDesiredSize.Y;
            }
        }

        public override float CalculateScrollAreaLength()
        {
            float length = 0f;
            foreach (Widget child in Children)
            {
                if (child.IsVisible)
                    length += child.ParentDesiredSize.Y;
            }
            return length;
        }

        public override void ArrangeOverride()
        {
            float offset = -ScrollPosition;
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                child.Arrange(new Vector2(0f, offset), new Vector2(ActualSize.X, child.ParentDesiredSize.Y));
                offset += child.ParentDesiredSize.Y;
            }
        }
    }
}
