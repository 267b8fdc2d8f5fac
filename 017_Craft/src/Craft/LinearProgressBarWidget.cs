/*
 * Draws a progress bar of ten tiles side by side, each an empty frame with a fill image on top,
 * plus an optional centred text label. Update turns Value, a fraction from 0 to 1, into fully
 * shown fills and one fill cut to the leftover fraction. Every fill starts hidden, so the bar
 * shows only empty frames until Value rises above zero.
 */
using System;
using Core;
using Core.Media;

namespace Craft
{
    public class LinearProgressBarWidget : CanvasWidget
    {
        /// <summary>
        /// Value 1 maps to all ten tiles, so each tile stands for one tenth.
        /// </summary>
        private static readonly int QuantityElement = 10;
        private static readonly Vector2 SizeOuterElement = new Vector2(33, 12);
        private static readonly Vector2 SizeInnerElement = new Vector2(29, 8);

        // Десять квадратиков 33х12
        // Полные квадратики 29х8

        private readonly RectangleWidget[] _fullRectangles;
        private readonly RectangleWidget[] _emptyRectangles;
        public float Value { set; get; }

        public LabelWidget TextLabel { get; set; }

        public LinearProgressBarWidget()
        {
            _fullRectangles = new RectangleWidget[QuantityElement];
            _emptyRectangles = new RectangleWidget[QuantityElement];
            PopulateStackPanelWidget(this);
        }

        private void PopulateStackPanelWidget(CanvasWidget container)
        {

            for (var i = 0; i < QuantityElement; i++)
            {
                var child = CreateElement("HorseJumpIcomEmpty", SizeOuterElement);
                container.Children.Add(child);
                // Frames sit 33 units apart, making the bar 330 wide, and each fill is placed at
                // an offset of (1, 3) inside its frame.
                container.SetWidgetPosition(child, new Vector2(SizeOuterElement.X * i, 0));
                _emptyRectangles[i] = child;

                child = CreateElement("HorseJumpIcomFull", SizeInnerElement);
                child.IsVisible = false;
                container.Children.Add(child);
                container.SetWidgetPosition(child, new Vector2(SizeOuterElement.X * i + 1, 3));
                _fullRectangles[i] = child;

            }

            // Stays hidden until Update sees non-empty text.
            TextLabel = new LabelWidget
            {
                HorizontalAlignment = WidgetAlignment.Center,
                VerticalAlignment = WidgetAlignment.Near,
                Font = ContentManager.Get<BitmapFont>("Fonts/Pericles9"),
                Color = Color.Black,
                IsVisible = false
            };
            container.Children.Add(TextLabel);
        }

        private RectangleWidget CreateElement(string name, Vector2 size)
        {
            var widget = new RectangleWidget
            {
                Size = size,
                OutlineColor = new Color(0, 0, 0, 0),
                FillColor = new Color(255, 255, 255, 255),
                Subtexture = ContentManager.Get<Subtexture>("Textures/Atlas/" + name)
            };
            return widget;
        }

        public override void Update()
        {
            base.Update();
            TextLabel.IsVisible = !String.IsNullOrEmpty(TextLabel.Text);
            // At zero or below every fill is hidden. They start hidden from
            // construction.
            if (Value <= 0)
            {
                HideFullRectangles();
                return;
            }

            // Index of the tile holding the partial fill. Value 0.35 gives 3, so fills 0 to 3 are
            // shown, and tile 3 is then cut to 29 × 0.5 = 14.5 wide.
            int fullInd = (int)(Value * QuantityElement);
            for (int i = 0; i < _fullRectangles.Length; i++)
            {
                // Tiles up to and including fullInd are first shown at full size, and the partial
                // tile is resized after the loop.
                if (i <= fullInd)
                {
                    _fullRectangles[i].IsVisible = true;
                    _fullRectangles[i].Size = SizeInnerElement;
                }
                else
                {
                    _fullRectangles[i].IsVisible = false;
                }
            }

            // At Value 1 or more, fullInd is 10 or greater, every tile stays full, and there is no
            // partial tile to index.
            if (fullInd < QuantityElement)
            {
                // Fractional part of Value × 10. A value on a tile boundary gives a width of about
                // zero for that tile.
                var inElementValue = (QuantityElement * Value - (int)(Value * QuantityElement));
                _fullRectangles[fullInd].Size = new Vector2(SizeInnerElement.X * inElementValue, SizeInnerElement.Y);
            }
        }

        protected void HideFullRectangles()
        {
            foreach (var rect in _fullRectangles)
                rect.IsVisible = false;
        }

        /// <summary>
        /// Passing true hides every empty frame, and false shows them.
        /// </summary>
        protected void HideEmptyRectangles(bool isVisible)
        {
            foreach (var rect in _emptyRectangles)
                rect.IsVisible = !isVisible;
        }
    }
}
