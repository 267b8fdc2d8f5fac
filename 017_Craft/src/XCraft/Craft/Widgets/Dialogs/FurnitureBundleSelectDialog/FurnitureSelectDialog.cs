/*
 * An abstract base for dialogs that show a set of items as checkbox slots in a grid and act on the
 * checked ones. The constructor finds the named child widgets, sizes the grid, fills it row by row
 * and queues the slot icons with the icon loader. Each frame, Update advances the loader, handles
 * Back, recounts checked slots into QuantityClicked and the "n/TotalCount" label, and calls the
 * subclass's ButtonClick when the button is clicked. Subclasses set TotalCount and must call
 * base.Update before reading QuantityClicked. OnRemoved disposes every slot icon.
 */
using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.TCraft;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog
{
    public abstract class FurnitureSelectDialog : Dialog
    {
        /// <summary>
        /// Built over this dialog's Children and driven from Update, so icons load over several
        /// frames.
        /// </summary>
        private readonly BlockIconsFurnitureLoader _blockIconFurnitureLoader;
        private readonly LabelWidget _countTextLabel;
        private readonly MessageWidget _smallMessage;
        protected readonly SubsystemTerrain SubsystemTerrain;
        protected readonly GridPanelWidget ItemPanel;
        protected readonly ButtonWidget Button;
        /// <summary>
        /// The limit shown in the counter label; each subclass gives it its own meaning.
        /// </summary>
        protected int TotalCount { get; set; }
        /// <summary>
        /// Recomputed in every Update, so it reflects the current frame's checkboxes.
        /// </summary>
        protected int QuantityClicked = 0;

        public FurnitureSelectDialog(IEnumerable<Item> items, SubsystemTerrain subsystemTerrain) : base(
            "FurnitureBundleSelectDialog")
        {
            _blockIconFurnitureLoader = new BlockIconsFurnitureLoader(Children);
            SubsystemTerrain = subsystemTerrain;
            Button = Children.Find<ButtonWidget>(nameof(Button), true);
            ItemPanel = Children.Find<GridPanelWidget>(nameof(ItemPanel), true);
            _countTextLabel = Children.Find<LabelWidget>("CountTextLabel", true);
            _smallMessage = Children.Find<MessageWidget>("SmallMessage", true);
            // The items are enumerated here and again in InitItems, so the sequence must yield the
            // same items both times.
            var count = items.Count();
            // A ceiling division. With 4 columns, 10 items give 2 full rows plus 1 partial row for
            // 3 rows, and 8 items give exactly 2. ColumnsCount must be nonzero.
            ItemPanel.RowsCount = count % ItemPanel.ColumnsCount == 0 ? count / ItemPanel.ColumnsCount : (count / ItemPanel.ColumnsCount) + 1;

            BackButton.IsVisible = true;
            TopBar.IsVisible = true;
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.SelectFurnitureForDeletingHeader));
            
            InitItems(items);
        }

        public override void OnRemoved()
        {
            foreach (var child in ItemPanel.Children.OfType<FurnitureCheckBoxSlotWidget>())
            {
                child.DisposeFurnitureIcon();
            }
        }

        public void DisplaySmallMessage(string message)
        {
            _smallMessage.DisplayMessage(message);
        }

        public override void Update()
        {
            base.Update();
            _blockIconFurnitureLoader.Update();
            // Hiding does not end this frame's work; the count and the button are still processed
            // below.
            if (IsBackButtonClicked)
            {
                DialogsManager.HideDialog(this);
            }

            QuantityClicked = ItemPanel.Children.OfType<FurnitureCheckBoxSlotWidget>().Count(w => w.IsClicked);
            _countTextLabel.Text = $"{QuantityClicked}/{TotalCount}";
            // ButtonClick runs after QuantityClicked is refreshed, so subclasses see this frame's
            // selection.
            if (Button.IsClicked)
            {
                ButtonClick();
            }
        }

        private void InitItems(IEnumerable<Item> items)
        {
            var columnIndex = 0;
            var rowsIndex = 0;
            foreach (var item in items)
            {
                // Fills row-major; with 3 columns the fourth item wraps to cell (0, 1).
                if (columnIndex >= ItemPanel.ColumnsCount)
                {
                    columnIndex = 0;
                    rowsIndex += 1;
                }

                var widget = new FurnitureCheckBoxSlotWidget(item, SubsystemTerrain, this);
                ItemPanel.Children.Add(widget);
                ItemPanel.SetWidgetCell(widget, new Vector2i(columnIndex, rowsIndex));
                columnIndex += 1;
            }

            // Icons are queued only after every slot exists, and loading then proceeds through
            // Update.
            _blockIconFurnitureLoader.PrepearFurnitureIconsToLoad(
                ItemPanel.Children.OfType<FurnitureCheckBoxSlotWidget>().Select(ch => ch.BlockIcon));
        }

        protected abstract void ButtonClick();
    }
}
