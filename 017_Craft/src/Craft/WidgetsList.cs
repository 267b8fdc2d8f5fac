using System;
using System.Collections;
using System.Collections.Generic;

namespace Craft
{
    /// <summary>
    /// The children of a container, in drawing order (the last one is on top).
    /// </summary>
    public class WidgetsList : IEnumerable<Widget>
    {
        private readonly ContainerWidget _container;

        private readonly List<Widget> _widgets = new List<Widget>();

        public WidgetsList(ContainerWidget container)
        {
            _container = container;
        }

        public int Count => _widgets.Count;

        public Widget this[int index] => _widgets[index];

        public void Add(Widget widget)
        {
            Insert(_widgets.Count, widget);
        }

        /// <summary>
        /// A widget has one parent: adding it here takes it out of its old container.
        /// </summary>
        public void Insert(int index, Widget widget)
        {
            if (widget.ParentWidget != null)
                widget.ParentWidget.Children.Remove(widget);
            _widgets.Insert(index, widget);
            widget.ParentWidget = _container;
            widget.OnAdded();
            _container.WidgetAdded(widget);
        }

        public void InsertAfter(Widget after, Widget widget)
        {
            Insert(_widgets.IndexOf(after) + 1, widget);
        }

        public int IndexOf(Widget widget)
        {
            return _widgets.IndexOf(widget);
        }

        public void Remove(Widget widget)
        {
            RemoveAt(_widgets.IndexOf(widget));
        }

        public void RemoveAt(int index)
        {
            Widget widget = _widgets[index];
            _widgets.RemoveAt(index);
            widget.ParentWidget = null;
            widget.OnRemoved();
            _container.WidgetRemoved(widget);
        }

        public void Clear()
        {
            while (_widgets.Count > 0)
                RemoveAt(_widgets.Count - 1);
        }

        /// <summary>
        /// Finds a descendant by name, depth first.
        /// </summary>
        public T Find<T>(string name, bool throwOnError = true) where T : class
        {
            foreach (Widget widget in _widgets)
            {
                if (widget.Name == name && widget is T found)
                    return found;
                if (widget is ContainerWidget container)
                {
                    T inner = container.Children.Find<T>(name, false);
                    if (inner != null)
                        return inner;
                }
            }
            if (throwOnError)
                throw new InvalidOperationException($"Required widget \"{name}\" of type {typeof(T).Name} not found.");
            return null;
        }

        /// <summary>
        /// Finds the first descendant of a type, depth first.
        /// </summary>
        public T Find<T>(bool throwOnError) where T : class
        {
            foreach (Widget widget in _widgets)
            {
                if (widget is T found)
                    return found;
                T inner = (widget as ContainerWidget)?.Children.Find<T>(false);
                if (inner != null)
                    return inner;
            }
            if (throwOnError)
                throw new InvalidOperationException($"Required widget of type {typeof(T).Name} not found.");
            return null;
        }

        public T Find<T>(Enum name, bool throwOnError = true) where T : class
        {
            return Find<T>(WidgetsManager.UIName(name), throwOnError);
        }

        public IEnumerator<Widget> GetEnumerator()
        {
            return _widgets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
