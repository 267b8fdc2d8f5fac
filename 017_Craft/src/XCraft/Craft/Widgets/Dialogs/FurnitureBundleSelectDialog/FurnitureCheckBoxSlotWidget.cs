using Core;
using global::Craft;
using XCraft.Craft.Items;

namespace XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog
{
    /// <summary>
    /// One furniture item of a selection dialog: its icon and a mark that a click sets or clears (IsClicked).
    /// </summary>
    public class FurnitureCheckBoxSlotWidget : CanvasWidget
    {
        private readonly ClickableWidget _clickable;
        private readonly RectangleWidget _mark;

        public FurnitureCheckBoxSlotWidget(Item item, SubsystemTerrain subsystemTerrain, FurnitureSelectDialog dialog)
        {
            Item = item;
            Size = new Vector2(72f, 72f);
            Margin = new Vector2(4f);
            BlockIcon = new BlockIconWidget { Item = item, HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Center };
            _mark = new RectangleWidget { FillColor = new Color(0, 160, 0, 96), OutlineColor = new Color(0, 220, 0), IsVisible = false };
            _clickable = new ClickableWidget();
            Children.Add(BlockIcon);
            Children.Add(_mark);
            Children.Add(_clickable);
        }

        public Item Item { get; }

        public BlockIconWidget BlockIcon { get; }

        public bool IsClicked { get; private set; }

        public void DisposeFurnitureIcon()
        {
            BlockIcon.FurnitureIconCleanAndHide();
        }

        public override void Update()
        {
            if (_clickable.IsClicked)
            {
                IsClicked = !IsClicked;
                _mark.IsVisible = IsClicked;
            }
            base.Update();
        }
    }
}
