using System;
using System.Collections.Generic;
using Core;

namespace Craft
{
    /// <summary>
    /// A list to pick one item from: each item is shown by the widget itemWidgetFactory makes for
    /// it, itemSize high; a tap on one closes the dialog and hands that item to selectionHandler,
    /// back closes it without.
    /// </summary>
    public class ListSelectionDialog : Dialog
    {
        private readonly List<(ClickableWidget Clickable, object Item)> _items = new List<(ClickableWidget, object)>();

        private readonly Action<object> _selectionHandler;

        public ListSelectionDialog(string title, IEnumerable<object> items, float itemSize, Func<object, Widget> itemWidgetFactory, Action<object> selectionHandler)
            : base("ListSelectionDialog")
        {
            _selectionHandler = selectionHandler;
            Children.Find<LabelWidget>("TitleLabel").Text = title ?? string.Empty;
            var list = Children.Find<StackPanelWidget>("ListPanel");
            foreach (object item in items)
            {
                var row = new CanvasWidget { Size = new Vector2(float.PositiveInfinity, itemSize) };
                var clickable = new ClickableWidget();
                row.Children.Add(itemWidgetFactory(item));
                row.Children.Add(clickable);
                list.Children.Add(row);
                _items.Add((clickable, item));
            }
        }

        public override void Update()
        {
            base.Update();
            foreach (var (clickable, item) in _items)
            {
                if (clickable.IsClicked)
                {
                    DialogsManager.HideDialog(this);
                    _selectionHandler?.Invoke(item);
                    return;
                }
            }
            if (IsBackButtonClicked)
            {
                DialogsManager.HideDialog(this);
            }
        }
    }
}
