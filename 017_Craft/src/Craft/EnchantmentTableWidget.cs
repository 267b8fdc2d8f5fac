/*
 * Runs the enchanting screen, which has an item slot for an unenchanted item, a source slot for
 * fuel, three offer buttons and a result slot that performs the enchant. One input slot is active
 * at a time, and the backpack grid lists only the inventory items that fit it. Tapping a grid cell
 * moves items into the active slot, either swapping out or stacking onto what it held. Every
 * change is mirrored into an EnchantmentTable, which supplies the offers, the preview and the
 * enchant step. The offer buttons are rebuilt after each change, and leaving returns both inputs
 * to the backpack.
 */
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib.Extensions;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Helpers;
using XCraft.Craft.Game.GameLogic.Enchantment;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;

namespace Craft
{
    class EnchantmentTableWidget : GameWindowWidget
    {
        private ScrollPanelWidget m_itemsInBackPackScrollPanel;
        private GridPanelWidget m_itemsInBackPackGridPanel;
        private BlockIconButtonWidget m_itemToEnchantSlotButton;
        private BlockIconButtonWidget m_sourceItemtSlotButton;
        private BlockIconButtonWidget m_enchantedItemSlotButton;
        /// <summary>
        /// This is the input slot that grid taps feed. It decides the grid filter and is the slot
        /// button shown checked.
        /// </summary>
        private BlockIconButtonWidget m_activeSlotButton;

        private LabelWidget m_itemToEnchantLabel;
        private LabelWidget m_sourceItemLabel;
        private LabelWidget m_enchantedItemtLabel;

        private EnchantmentButtonWidget m_enchantmentButton1;
        private EnchantmentButtonWidget m_enchantmentButton2;
        private EnchantmentButtonWidget m_enchantmentButton3;
        /// <summary>
        /// Index i lines up with m_enchantmentTable.Enchants[i], and i+1 is the source stack size
        /// that button needs.
        /// </summary>
        private List<EnchantmentButtonWidget> m_enchantmentButtons;

        private readonly EnchantmentTable m_enchantmentTable;

        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.EnchantmentTable;

        protected override string EnteringSound => "Audio/UI/ButtonClick";

        public EnchantmentTableWidget(ComponentPlayer componentPlayer, ComponentBlockEntity blockEntity) : base(componentPlayer, "EnchantmentTableWidget")
        {
            // An empty custom block name falls back to the localized default header.
            TopBar.Initialize(blockEntity.CustomBlockEntityName == string.Empty ? LocalizationController.Instance().GetDescriptionUI(UIElement.EnchantmentTableHeader) : blockEntity.CustomBlockEntityName);
            m_enchantmentTable = new EnchantmentTable(ComponentPlayer, blockEntity.Coordinates);

            m_itemsInBackPackScrollPanel = Children.Find<ScrollPanelWidget>("ItemsInBackPackScrollPanel", true);
            m_itemsInBackPackGridPanel = Children.Find<GridPanelWidget>("ItemsInBackPackGridPanel", true);
            // The grid gets 36 cells bound to the player's inventory, and FillGridPanel later
            // reassigns which inventory slot each cell shows.
            InitializeGridPanel(m_itemsInBackPackGridPanel, ComponentPlayer.ComponentMiner.Inventory, 36, false, true, 0.0f, slotFlipDirection: 0);

            m_itemToEnchantSlotButton = Children.Find<BlockIconButtonWidget>("ItemToEnchantSlotButton", true);
            m_itemToEnchantLabel = Children.Find<LabelWidget>("ItemToEnchantLabel", true);
            // The label stored in Tag is the one AddItemToSlotButton rewrites. The result slot
            // gets no Tag, and AddItemToResult sets its label instead.
            m_itemToEnchantSlotButton.Tag = m_itemToEnchantLabel;

            m_sourceItemtSlotButton = Children.Find<BlockIconButtonWidget>("SourceItemtSlotButton", true);
            m_sourceItemLabel = Children.Find<LabelWidget>("SourceItemLabel", true);
            m_sourceItemtSlotButton.Tag = m_sourceItemLabel;

            m_enchantedItemSlotButton = Children.Find<BlockIconButtonWidget>("EnchantedItemSlotButton", true);
            m_enchantedItemtLabel = Children.Find<LabelWidget>("EnchantedItemtLabel", true);


            m_enchantmentButton1 = Children.Find<EnchantmentButtonWidget>("EnchantmentButton1", true);
            m_enchantmentButton2 = Children.Find<EnchantmentButtonWidget>("EnchantmentButton2", true);
            m_enchantmentButton3 = Children.Find<EnchantmentButtonWidget>("EnchantmentButton3", true);
            m_enchantmentButtons = new List<EnchantmentButtonWidget>() { m_enchantmentButton1, m_enchantmentButton2, m_enchantmentButton3 };
            // Enter activates the item slot, which fills the grid and the offer buttons for the
            // first time.
            Enter();
        }

        private void FillGridPanel()
        {
            // With the item slot active, the grid lists inventory items without enchantments that
            // EnchantSet accepts as a source. Otherwise it lists items EnchantSet accepts as fuel.
            List<Item> listItemInBackpack = (m_activeSlotButton == m_itemToEnchantSlotButton)
                ? ComponentPlayer.ComponentMiner.Inventory.Where((Item it) => it.ItemProperties.Enchantment.Enchantments.Count == 0 && EnchantSet.IsEnchantmentSource(it)).ToList()
                :  ComponentPlayer.ComponentMiner.Inventory.Where(EnchantSet.IsEnchantmentFuel).ToList();

            var totalItem = listItemInBackpack.Count;

            // With nothing to show, every cell is unbound and the scroll position and length are
            // left as they were.
            if (totalItem == 0) // Clean Grid
            {
                for (int i = 0; i < m_itemsInBackPackGridPanel.Children.Count; i++)
                    ((InventorySlotWidget)m_itemsInBackPackGridPanel.Children[i]).AssignInventorySlot(null, 0);
                return;
            }

            m_itemsInBackPackScrollPanel.SetScrollToStart();
            SetManualScrollLength(m_itemsInBackPackScrollPanel, MarginHeight, m_itemsInBackPackGridPanel.ColumnsCount, totalItem);
            for (int i = 0; i < m_itemsInBackPackGridPanel.Children.Count; i++)
            {
                var widget = (InventorySlotWidget)m_itemsInBackPackGridPanel.Children[i];
                if (i < totalItem)
                {
                    var item = listItemInBackpack[i];
                    // Each listed item is found again by BackpackId, so the cell binds to its real
                    // inventory slot. Cells past the end of the list are unbound.
                    var indexItem = ComponentPlayer.ComponentMiner.Inventory.GetItemIndexSlot(item.BackpackId);
                    widget.AssignInventorySlot(ComponentPlayer.ComponentMiner.Inventory, indexItem);
                    continue;
                }
                widget.AssignInventorySlot(null, 0);
            }
        }

        private void UpdateActiveSlot(BlockIconButtonWidget selectedEnchantmentTableSlot)
        {
            // Tapping the already active slot empties it: its item goes back to the backpack and
            // the table drops it as well. For the item slot the selected offer and preview are
            // also cleared. For the source slot the preview is cleared only outside creative mode,
            // where the enable rules ignore fuel.
            if (m_activeSlotButton == selectedEnchantmentTableSlot)
            {
                if (selectedEnchantmentTableSlot.Item != null)
                {
                    var itemInSlot = selectedEnchantmentTableSlot.Item.Clone();
                    AddSlotItemToBackPack(m_activeSlotButton);
                    AddItemToSlotButton(null, selectedEnchantmentTableSlot);
                    if (m_activeSlotButton == m_itemToEnchantSlotButton)
                    {
                        m_enchantmentTable.TakeSourceItem();
                        m_enchantmentTable.Deselect();
                        AddItemToResult(null);
                    }
                    else
                    {
                        m_enchantmentTable.TakeSupplyItem();
                        if (!GameManager.IsCreativeMode)
                            AddItemToResult(null);
                    }
                }
                m_activeSlotButton.IsChecked = true;
            }
            else
            {
                // Switching slots only moves the checked state, and items stay where they are.
                if (m_activeSlotButton != null)
                    m_activeSlotButton.IsChecked = false;
                m_activeSlotButton = selectedEnchantmentTableSlot;
                m_activeSlotButton.IsChecked = true;
            }
            // In both cases the grid is refiltered for the now active slot and the offers are
            // rebuilt.
            FillGridPanel();
            InitializeEnchantmentButtons();
        }

        private void AddItemToResult(Item item)
        {
            if (item == null)
            {
                m_enchantedItemSlotButton.Item = null;
                m_enchantedItemtLabel.Text = string.Empty;
                return;
            }
            m_enchantedItemSlotButton.Item = item;
            m_enchantedItemtLabel.Text = item.GetDescription(Item.CustomItemDescriptionType.OneEnchantsInDescription);
        }

        private void AddItemToSlotButton(Item item, BlockIconButtonWidget button, string customName = null)
        {
            button.Item = item;
            var label = button.Tag as LabelWidget;
            if (label != null)
                label.Text = customName ?? item?.GetDescription() ?? string.Empty;
        }

        private void AddSlotItemToBackPack(BlockIconButtonWidget button)
        {
            // The item is handed back to the inventory before the button is emptied.
            if (button.Item != null)
                ComponentPlayer.ComponentMiner.Inventory.AddItem(button.Item);
            AddItemToSlotButton(null, button);
        }

        private void InitializeEnchantmentButtons()
        {
            for (int i = 0; i < m_enchantmentButtons.Count; i++)
            {
                // Enchants is read by button index, so it must hold at least as many entries as
                // there are buttons.
                var enchantRecord = m_enchantmentTable.Enchants[i];
                if (enchantRecord != null && enchantRecord.Enchantments.Count > 0)
                {
                    m_enchantmentButtons[i].InitializeContent(enchantRecord, i + 1);
                    // A button needs a source stack of at least its number and a player level
                    // meeting the record's requirement, and creative mode waives both. Example: 2
                    // fuel at level 5 with requirements 1, 3 and 8 enables buttons 1 and 2 only.
                    m_enchantmentButtons[i].IsEnabled = (m_sourceItemtSlotButton.Item != null && m_sourceItemtSlotButton.Item.StackCount >= i+1 || GameManager.IsCreativeMode)
                        && (enchantRecord.EnchantmentRequiredLevel <= ComponentPlayer.ComponentLevel.Level || GameManager.IsCreativeMode);
                }
                else
                {
                    m_enchantmentButtons[i].InitializeContent(null, 0);
                    m_enchantmentButtons[i].IsEnabled = false;
                }
                // Rebuilding clears every check mark.
                m_enchantmentButtons[i].IsChecked = false;
            }
        }

        private void AddItemToEnchantmentTable(Item itemToSlot, int countToRemoveInBackPack)
        {
            // A new item in the item slot replaces the table's source, which changes the offers.
            // The offers are therefore rebuilt and the old preview cleared.
            if (m_activeSlotButton == m_itemToEnchantSlotButton)
            {
                m_enchantmentTable.TakeSourceItem();
                m_enchantmentTable.AddSourceItem(itemToSlot);
                InitializeEnchantmentButtons();
                AddItemToResult(null);
            }
            else
            if (m_activeSlotButton == m_sourceItemtSlotButton)
            {
                m_enchantmentTable.TakeSupplyItem();
                // For the source slot, the whole stack passed in (sized by the caller) replaces
                // the table's supply.
                m_enchantmentTable.AddSupply(itemToSlot, itemToSlot.StackCount);
            }

            AddItemToSlotButton(itemToSlot, m_activeSlotButton);
            // Only countToRemoveInBackPack items leave the inventory. When stacking, this is fewer
            // than the merged stack placed in the slot.
            ComponentPlayer.ComponentMiner.Inventory.RemoveItem(itemToSlot, countToRemoveInBackPack);
        }

        private void EnchantmentButtonsClicked(EnchantmentButtonWidget enchantmentButton)
        {
            // Each other enabled button gets IsChecked = !IsEnabled, which is false, so at most
            // one offer stays checked.
            foreach (EnchantmentButtonWidget button in m_enchantmentButtons)
                if (button != enchantmentButton && button.IsEnabled)
                    button.IsChecked = !button.IsEnabled;
            // The clicked button toggles. If it was checked the pick is undone, otherwise its
            // record is selected in the table.
            if (enchantmentButton.IsChecked)
            {
                enchantmentButton.IsChecked = false;
                m_enchantmentTable.Deselect();
            }
            else
            {
                enchantmentButton.IsChecked = true;
                m_enchantmentTable.SelectEnchant(enchantmentButton.EnchantRecord);
            }
            // The preview is refreshed from the table after either branch, and a null result
            // clears it.
            var item = m_enchantmentTable.GetEnchantedItem();
            AddItemToResult(item);
        }

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
                Leave();
            if (m_itemToEnchantSlotButton.IsClicked)
                UpdateActiveSlot(m_itemToEnchantSlotButton);
            if (m_sourceItemtSlotButton.IsClicked)
                UpdateActiveSlot(m_sourceItemtSlotButton);
            foreach (EnchantmentButtonWidget enchant in m_enchantmentButtons)
                if (enchant.IsClicked)
                    EnchantmentButtonsClicked(enchant);
            if (m_enchantedItemSlotButton.IsClicked)
            {
                // A failed enchant leaves the slots and the preview as they were.
                if (!m_enchantmentTable.Enchant())
                    return;
                // On success both input buttons and the preview are emptied without returning
                // anything to the backpack, and the offers are rebuilt.
                AddItemToSlotButton(null, m_itemToEnchantSlotButton);
                AddItemToSlotButton(null, m_sourceItemtSlotButton);
                AddItemToResult(null);
                InitializeEnchantmentButtons();
            }
        }

        public override void Enter(params object[] parameters)
        {
            base.Enter();
            UpdateActiveSlot(m_itemToEnchantSlotButton);
        }

        public override void Leave()
        {
            // Items in both input slots are handed back to the inventory before the base Leave
            // runs.
            AddSlotItemToBackPack(m_itemToEnchantSlotButton);
            AddSlotItemToBackPack(m_sourceItemtSlotButton);
            AddItemToResult(null);
            base.Leave();
        }

        protected override void UpdateInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem, int count)
        {
            // A tap on an empty cell does nothing.
            if (slotItem == null)
                return;

            // The caller's count becomes the stack size of the item being moved.
            slotItem.StackCount = count;

            // If the active slot is empty, the item is simply placed.
            if (m_activeSlotButton.Item == null)
                AddItemToEnchantmentTable(slotItem, count);
            else
            if (m_activeSlotButton == m_itemToEnchantSlotButton)
            {
                // The item slot holds one item. The old item is cloned before it is replaced and
                // the clone is added back to the inventory.
                count = 1;
                slotItem.StackCount = count;
                var itemInSlot = m_activeSlotButton.Item.Clone();
                AddItemToEnchantmentTable(slotItem, count);
                ComponentPlayer.ComponentMiner.Inventory.AddItem(itemInSlot, -1);
            }
            else
            {
                // Items with the same id, decor, name, potion type and potion level count as one
                // kind and are stacked.
                if (slotItem.ItemId == m_activeSlotButton.Item.ItemId
                    && slotItem.DecorId == m_activeSlotButton.Item.DecorId
                    && slotItem.ItemName == m_activeSlotButton.Item.ItemName
                    && slotItem.ItemProperties.Potion.PotionType == m_activeSlotButton.Item.ItemProperties.Potion.PotionType
                    && slotItem.ItemProperties.Potion.Lvl == m_activeSlotButton.Item.ItemProperties.Potion.Lvl)
                {
                    var amolut = m_activeSlotButton.Item == null ? 0 : m_activeSlotButton.Item.StackCount;
                    // MaxStackCount caps stacking. Example: with 60 in the slot, a maximum of 64
                    // and 10 offered, capacity is 4, so the slot becomes 64 and only 4 leave the
                    // backpack. A full slot (capacity 0) changes nothing.
                    var capacity = slotItem.MaxStackCount - amolut;
                    if (capacity != 0)
                    {
                        var num = count <= capacity ? count : capacity;
                        slotItem.StackCount = num + amolut;
                        AddItemToEnchantmentTable(slotItem, num);
                    }
                }
                else
                {
                    // A different kind swaps: the new stack goes in and the old one returns to the
                    // inventory.
                    var itemInSlot = m_activeSlotButton.Item.Clone();
                    AddItemToEnchantmentTable(slotItem, count);
                    ComponentPlayer.ComponentMiner.Inventory.AddItem(itemInSlot, -1);
                }
            }
            // The offers and the grid are refreshed after every placement so counts and filters
            // match the new state.
            InitializeEnchantmentButtons();
            FillGridPanel();
        }

        public override void OnClickInventorySlotWidget(InventorySlotWidget inventorySlotWidget, Item slotItem)
        {
            // A plain click moves exactly one item.
            UpdateInventorySlotWidget(inventorySlotWidget, slotItem, 1);
        }
    }
}
