using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Core;
using Core.Graphics;
using Core.Input;
using Core.Input.Touch;

namespace Craft
{
    /// <summary>
    /// Runs the widget tree under RootWidget once a frame (input, layout, update, draw), loads
    /// widgets from XML and answers hit tests.
    /// </summary>
    public static class WidgetsManager
    {
        private static Dictionary<string, Type> _widgetTypes;

        public static readonly CanvasWidget RootWidget = new CanvasWidget();

        public static readonly WidgetInput Input = new WidgetInput();

        public static readonly PrimitivesRenderer2D PrimitivesRenderer2D = new PrimitivesRenderer2D();

        /// <summary>
        /// Counts the updates.
        /// </summary>
        public static int FrameIndex { get; private set; }

        /// <summary>
        /// Screen pixels per layout unit.
        /// </summary>
        public static float GetScreenScale => 1f;

        public static Vector2 GetScreenSize => new Vector2(Display.Viewport.Width, Display.Viewport.Height) / GetScreenScale;

        /// <summary>
        /// The widget name an enum member stands for: "{EnumTypeName}.{Member}".
        /// </summary>
        public static string UIName(Enum value)
        {
            return $"{value.GetType().Name}.{value}";
        }

        /// <summary>
        /// One frame: takes this frame's touches and back key from the devices, lays the tree out
        /// on the screen and updates every widget, each before its children.
        /// </summary>
        public static void Update()
        {
            FrameIndex++;
            TouchInput.Update();
            Keyboard.Update();
            Input.Update(TouchInput.TouchLocations, Keyboard.BackPressed);
            Vector2 size = GetScreenSize;
            RootWidget.Measure(size);
            RootWidget.Arrange(Vector2.Zero, size);
            UpdateWidget(RootWidget);
        }

        public static void Draw()
        {
            DrawWidget(RootWidget);
            PrimitivesRenderer2D.Flush();
        }

        /// <summary>
        /// The tree is walked before any widget updates: a widget added during this frame's
        /// updates (a dialog shown) is updated from the next frame on, so it does not act on the
        /// input that made it.
        /// </summary>
        private static void UpdateWidget(Widget widget)
        {
            var widgets = new List<Widget>();
            CollectWidgets(widget, widgets);
            foreach (Widget w in widgets)
                w.Update();
        }

        private static void CollectWidgets(Widget widget, List<Widget> widgets)
        {
            widgets.Add(widget);
            if (widget is ContainerWidget container)
            {
                foreach (Widget child in container.Children)
                    CollectWidgets(child, widgets);
            }
        }

        private static void DrawWidget(Widget widget)
        {
            if (!widget.IsVisible)
                return;
            if (widget.IsDrawRequired)
                widget.Draw();
            if (widget is ContainerWidget container)
            {
                foreach (Widget child in container.Children)
                    DrawWidget(child);
            }
        }

        /// <summary>
        /// Queues the widget's rectangle, inset at the top left and the bottom right (by the same
        /// amount unless farInset is given), in its colour and picture.
        /// </summary>
        public static void DrawQuad(Widget widget, Subtexture subtexture, Color color, Vector2 inset = default, Vector2? farInset = null)
        {
            TexturedBatch2D batch = PrimitivesRenderer2D.TexturedBatch(subtexture?.Texture);
            int start = batch.TriangleVertices.Count;
            Color global = widget.GlobalColorTransform;
            Color tinted = new Color(color.R * global.R / 255, color.G * global.G / 255, color.B * global.B / 255, color.A * global.A / 255);
            batch.QueueQuad(inset, widget.ActualSize - (farInset ?? inset), 0f, subtexture?.TopLeft ?? Vector2.Zero, subtexture?.BottomRight ?? Vector2.One, tinted);
            batch.TransformTriangles(widget.GlobalTransform, start);
        }

        public static bool IsWidgetVisible(Widget widget)
        {
            for (Widget w = widget; w != null; w = w.ParentWidget)
            {
                if (!w.IsVisible)
                    return false;
            }
            return true;
        }

        public static bool IsWidgetEnabled(Widget widget)
        {
            for (Widget w = widget; w != null; w = w.ParentWidget)
            {
                if (!w.IsEnabled)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The topmost visible, hit-test-visible widget under a screen point: later children lie
        /// over earlier ones and over their parent.
        /// </summary>
        public static Widget HitTest(Vector2 point)
        {
            return HitTest(RootWidget, point);
        }

        private static Widget HitTest(Widget widget, Vector2 point)
        {
            if (!widget.IsVisible)
                return null;
            if (widget is ContainerWidget container)
            {
                for (int i = container.Children.Count - 1; i >= 0; i--)
                {
                    Widget hit = HitTest(container.Children[i], point);
                    if (hit != null)
                        return hit;
                }
            }
            return widget.IsHitTestVisible && widget.HitTestGlobal(point) ? widget : null;
        }

        /// <summary>
        /// Whether a point reaches this widget: it is enabled and visible, and the topmost widget
        /// there is it or one of its children.
        /// </summary>
        public static bool IsHit(Widget widget, Vector2 point)
        {
            return IsWidgetEnabled(widget) && IsWidgetVisible(widget) && HitTest(point)?.IsChildWidgetOf(widget) == true;
        }

        /// <summary>
        /// Applies the node's attributes to the widget and adds the widgets of its child elements.
        /// </summary>
        public static void LoadWidgetContents(object eventsTarget, Widget widget, XElement node)
        {
            foreach (XAttribute attribute in node.Attributes())
                SetProperty(widget, attribute.Name.LocalName, attribute.Value);
            if (widget is ContainerWidget container)
                LoadWidgetChildren(eventsTarget, container, node);
        }

        /// <summary>
        /// Each child element names a widget type (e.g. &lt;LabelWidget Name="Title" Text="..."/&gt;).
        /// </summary>
        public static void LoadWidgetChildren(object eventsTarget, ContainerWidget widget, XElement node)
        {
            foreach (XElement element in node.Elements())
            {
                Widget child = (Widget)Activator.CreateInstance(FindWidgetType(element.Name.LocalName));
                LoadWidgetContents(eventsTarget, child, element);
                widget.Children.Add(child);
            }
        }

        private static Type FindWidgetType(string name)
        {
            if (_widgetTypes == null)
            {
                _widgetTypes = typeof(Widget).Assembly.GetTypes()
                    .Where(t => typeof(Widget).IsAssignableFrom(t) && !t.IsAbstract)
                    .GroupBy(t => t.Name)
                    .ToDictionary(g => g.Key, g => g.OrderBy(t => t.Namespace == "Craft" ? 0 : 1).First());
            }
            if (!_widgetTypes.TryGetValue(name, out Type type))
                throw new InvalidOperationException($"Widget type \"{name}\" not found.");
            return type;
        }

        private static void SetProperty(Widget widget, string name, string value)
        {
            PropertyInfo property = widget.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || !property.CanWrite)
                throw new InvalidOperationException($"Widget {widget.GetType().Name} has no settable property \"{name}\".");
            property.SetValue(widget, ParseValue(property.PropertyType, value));
        }

        private static object ParseValue(Type type, string value)
        {
            if (type == typeof(string))
                return value;
            if (type.IsEnum)
                return Enum.Parse(type, value);
            if (type == typeof(bool) || type == typeof(int) || type == typeof(float))
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            float[] numbers = type == typeof(Vector2) || type == typeof(Color)
                ? value.Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray()
                : null;
            if (type == typeof(Vector2))
                return numbers.Length == 1 ? new Vector2(numbers[0]) : new Vector2(numbers[0], numbers[1]);
            if (type == typeof(Color))
                return new Color((int)numbers[0], (int)numbers[1], (int)numbers[2], numbers.Length > 3 ? (int)numbers[3] : 255);
            return typeof(ContentManager).GetMethod(nameof(ContentManager.Get), 1, new[] { typeof(string) })
                .MakeGenericMethod(type).Invoke(null, new object[] { value });
        }
    }
}
