/*
 * A slot-style button that shows an item icon, a stack count and a durability bar, built from
 * child widgets loaded out of a content XML node. Click and check state are handed to an inner
 * clickable child, while Text, Font and Color go to the count label. Setting Item updates the icon
 * and the count text. Each measure pass recolors the bevel from the checked state and sizes the
 * health bar from the item's durability. Update raises OnClicked on frames where the inner
 * clickable reports a click.
 */
using Core;
using Core.Graphics;
using Core.Input;
using Core.Media;
using SkiaSharp;
using System.Xml.Linq;
using XCraft.Craft.Items;

namespace Craft
{
    internal class BlockIconButtonWidget : ButtonWidget
    {
        private readonly BevelledRectangleWidget _backgroundRectangle;
        private readonly LabelWidget _countLabel;
        private readonly RectangleWidget _healthBar;
        private readonly ClickableWidget _clickable;

        public BlockIconButtonWidget()
        {
            // The loaded content must contain children with exactly these names, because every
            // field below is found by name in the tree that was just loaded.
            XElement node = ContentManager.Get<XElement>("Widgets/Buttons/BlockIconButtonContents");
            WidgetsManager.LoadWidgetChildren(this, this, node);
            _backgroundRectangle = Children.Find<BevelledRectangleWidget>("BackgroundRectangle", true);
            BlockIcon = Children.Find<BlockIconWidget>("BlockIcon", true);
            _countLabel = Children.Find<LabelWidget>("CountLabel", true);
            _healthBar = Children.Find<RectangleWidget>("HealthBar", true);
            _clickable = Children.Find<ClickableWidget>("Clickable", true);
        }

        public BlockIconWidget BlockIcon { get; private set; }

        public override void Click()
        {
            _clickable.Click();
        }

        public override bool IsClicked => _clickable.IsClicked;

        public override bool IsChecked
        {
            get => _clickable.IsChecked;
            set => _clickable.IsChecked = value;
        }

        public override bool IsAutoCheckingEnabled
        {
            get => _clickable.IsAutoCheckingEnabled;
            set => _clickable.IsAutoCheckingEnabled = value;
        }

        public override string Text
        {
            get => _countLabel.Text;
            set => _countLabel.Text = value;
        }

        public override BitmapFont Font
        {
            get => _countLabel.Font;
            set => _countLabel.Font = value;
        }

        public override Core.Color Color
        {
            get => _countLabel.Color;
            set => _countLabel.Color = value;
        }

        public float BevelSize
        {
            get => _backgroundRectangle.BevelSize;
            set => _backgroundRectangle.BevelSize = value;
        }

        public Core.Color BevelColorNormal { get; set; }

        public Core.Color BevelColorClicked { get; set; }

        public bool HideItemHealth { get; set; }

        public bool HideItemCount { get; set; }

        public Item Item
        {
            get => BlockIcon.Item;
            // A null item, or one whose stack count is zero or less, clears both the icon and the
            // text. A single item shows no number: a stack of 1 gives an empty string and a stack
            // of 12 gives "12". HideItemCount is read only here, so changing it later has no
            // effect until Item is assigned again.
            set
            {
                if (value == null || value.StackCount <= 0)
                {
                    BlockIcon.Item = null;
                    Text = string.Empty;
                }
                else
                {
                    BlockIcon.Item = value;
                    Text = HideItemCount || value.StackCount == 1 ? string.Empty : value.StackCount.ToString();
                }
            }
        }

        public override void MeasureOverride(Core.Vector2 parentAvailableSize)
        {
            // The bevel color and the health bar are refreshed on every measure pass, before the
            // base measures the children. This way they follow IsChecked and the current item with
            // no separate update call.
            _backgroundRectangle.BevelColor = IsChecked ? BevelColorClicked : BevelColorNormal;
            _healthBar.IsVisible = false;
            Item item = BlockIcon.Item;
            // The bar appears only for damaged items, and its width is the inner width scaled by
            // the durability ratio. For example, with Size.X at 64, a margin of 4 and durability
            // 30 of 60, the width is (64 - 8) * 30 / 60 = 28. The product is a float before the
            // division, so the ratio is not truncated.
            if (!HideItemHealth && item != null && item.ItemProperties.Durability < item.ItemProperties.MaxDurability)
            {
                _healthBar.Size = new Core.Vector2((Size.X - 2f * InventorySlotData.MarginHelthBar) * item.ItemProperties.Durability / item.ItemProperties.MaxDurability, InventorySlotData.HeightHelthBar);
                _healthBar.IsVisible = true;
            }
            base.MeasureOverride(parentAvailableSize);
        }

        public override void Update()
        {
            base.Update();
            if (!IsClicked)
                return;
            // The delegate is copied to a local before the null check, so the check and the call
            // use the same subscriber list.
            System.Action onClicked = OnClicked;
            if (onClicked == null)
                return;
            onClicked();
        }

        public override void OnRemoved()
        {
            base.OnRemoved();
            // Dropping the subscribers on removal means the handlers are not called after the
            // button leaves the tree, and the button no longer holds references to them.
            OnClicked = null;
        }

        public event System.Action OnClicked;
    }
}
