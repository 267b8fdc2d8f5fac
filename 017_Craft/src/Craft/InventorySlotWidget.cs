using System;
using Core;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// One slot of an inventory in a grid: shows the item at SlotIndex of Inventory. A tap raises
    /// Clicked with a copy of the item; a hold raises Held when it ends, with a share of the stack
    /// that grows with the time held (the whole stack after a second). The window the slot is made
    /// for handles both.
    /// </summary>
    public class InventorySlotWidget : CanvasWidget
    {
        private readonly BlockIconButtonWidget _button;

        private double? _pressStart;

        private double? _holdStart;

        private bool _click;

        private bool _holdEnd;

        public InventorySlotWidget(GameWindowWidget window, float slotSize = 0f, bool hideHealthBar = false)
        {
            Size = slotSize > 0f ? new Vector2(slotSize) : InventorySlotData.NormalSizeSlot;
            Margin = InventorySlotData.MargingSlot;
            _button = new BlockIconButtonWidget { HideItemHealth = hideHealthBar };
            Children.Add(_button);
            if (window != null)
            {
                Clicked += window.OnClickInventorySlotWidget;
                Held += window.OnHoldInventorySlotWidget;
            }
        }

        public event Action<InventorySlotWidget, Item> Clicked;

        public event Action<InventorySlotWidget, Item, int> Held;

        public ComponentInventoryBase Inventory { get; private set; }

        public int SlotIndex { get; private set; }

        /// <summary>
        /// The slot stands for a group of items (creative inventory) and opens or closes it.
        /// </summary>
        public bool IsButtonForGroupSlots { get; private set; }

        public bool HideHealthBar
        {
            set => _button.HideItemHealth = value;
        }

        public bool HideCount
        {
            set => _button.HideItemCount = value;
        }

        public BlockIconWidget BlockIcon => _button.BlockIcon;

        /// <summary>
        /// Drops the picture made for a furniture item's icon.
        /// </summary>
        public void DisposeFurnitureIcon()
        {
            BlockIcon.FurnitureIconCleanAndHide();
        }

        public Item SlotItemClone => Inventory?[SlotIndex]?.Clone();

        /// <summary>
        /// Set from outside the frame loop: taken as a tap at the next update.
        /// </summary>
        public bool ToggleSlotClick
        {
            set => _click |= value;
        }

        /// <summary>
        /// Starts a hold (if none is on).
        /// </summary>
        public bool ToggleSlotHoldStart
        {
            set
            {
                if (value && _holdStart == null)
                    _holdStart = Time.RealTime;
            }
        }

        /// <summary>
        /// Ends the hold at the next update.
        /// </summary>
        public bool ToggleSlotHoldEnd
        {
            set => _holdEnd |= value;
        }

        /// <summary>
        /// A group's header shows checked while the group is open; the group's items show darker.
        /// </summary>
        public void AssignInventorySlot(ComponentInventoryBase inventory, int slotIndex, bool isButtonForGroupSlots = false, bool isGroupItem = false, bool isGroupOpened = false)
        {
            Inventory = inventory;
            SlotIndex = slotIndex;
            IsButtonForGroupSlots = isButtonForGroupSlots;
            _button.IsChecked = isGroupOpened;
            _button.BlockIcon.Color = isGroupItem ? Color.Gray : Color.White;
            _button.Item = inventory?[slotIndex];
        }

        public override void Update()
        {
            _button.Item = Inventory?[SlotIndex];
            // A touch held on the slot longer than the hold duration starts a hold; its release
            // ends it, and is then no tap.
            bool pressed = Input.Press.HasValue && WidgetsManager.IsHit(this, Input.Press.Value);
            if (pressed)
            {
                _pressStart = _pressStart ?? Time.RealTime;
                if (Time.RealTime - _pressStart.Value >= SettingsManager.MinimumHoldDuration)
                    ToggleSlotHoldStart = true;
            }
            else if (_pressStart != null)
            {
                _pressStart = null;
                _holdEnd |= _holdStart != null;
            }
            if (_holdEnd)
            {
                _holdEnd = false;
                _click = false;
                EndHold();
            }
            else if (_click || _button.IsClicked)
            {
                _click = false;
                Clicked?.Invoke(this, SlotItemClone);
            }
        }

        private void EndHold()
        {
            if (_holdStart == null)
                return;
            double time = Time.RealTime - _holdStart.Value;
            _holdStart = null;
            Item item = SlotItemClone;
            if (item != null)
                Held?.Invoke(this, item, MathUtils.Clamp((int)(time * item.StackCount), 1, item.StackCount));
        }
    }
}
