using System;
using System.Collections.Generic;
using Core;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// A widget with children. By default every child gets the whole of the container's area.
    /// </summary>
    public class ContainerWidget : Widget
    {
        public readonly WidgetsList Children;

        public ContainerWidget()
        {
            Children = new WidgetsList(this);
        }

        /// <summary>
        /// Every descendant, depth first.
        /// </summary>
        public IEnumerable<Widget> AllChildren
        {
            get
            {
                foreach (Widget child in Children)
                {
                    yield return child;
                    if (child is ContainerWidget container)
                    {
                        foreach (Widget widget in container.AllChildren)
                            yield return widget;
                    }
                }
            }
        }

        /// <summary>
        /// Takes out every child, also when a child's removal handler throws.
        /// </summary>
        public void ForceClear()
        {
            while (Children.Count > 0)
            {
                try
                {
                    Children.RemoveAt(Children.Count - 1);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Called after a child is added to Children.
        /// </summary>
        public virtual void WidgetAdded(Widget widget)
        {
        }

        /// <summary>
        /// Called after a child is taken out of Children.
        /// </summary>
        public virtual void WidgetRemoved(Widget widget)
        {
        }

        /// <summary>
        /// Localizes the loaded texts: a label text "UIElement.&lt;Member&gt;" becomes that
        /// element's description in the current language.
        /// </summary>
        public void InitializeLanguage()
        {
            const string prefix = nameof(UIElement) + ".";
            foreach (Widget widget in AllChildren)
            {
                if (widget is LabelWidget label && label.Text.StartsWith(prefix, StringComparison.Ordinal)
                    && Enum.TryParse(label.Text.Substring(prefix.Length), out UIElement element))
                {
                    label.Text = LocalizationController.Instance().GetDescriptionUI(element);
                }
            }
        }

        /// <summary>
        /// The content size is the largest child with its margins.
        /// </summary>
        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            Vector2 desired = Vector2.Zero;
            foreach (Widget child in Children)
            {
                if (!child.IsVisible)
                    continue;
                child.Measure(parentAvailableSize);
                desired = new Vector2(MathUtils.Max(desired.X, child.ParentDesiredSize.X), MathUtils.Max(desired.Y, child.ParentDesiredSize.Y));
            }
            DesiredSize = desired;
        }

        public override void ArrangeOverride()
        {
            foreach (Widget child in Children)
            {
                if (child.IsVisible)
                    child.Arrange(Vector2.Zero, ActualSize);
            }
        }
    }
}
