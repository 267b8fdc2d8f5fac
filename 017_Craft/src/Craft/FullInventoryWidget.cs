using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using WELDAZO.TCraft;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.GameWindow.Inventory.Panels;

namespace Craft
{
    /// <summary>
    /// The player's inventory window: a row of tabs over the panel of the tab chosen. In a
    /// creative world the tabs are the creative item categories and the crafting panel; otherwise
    /// they are the backpack, crafting and clothing panels (those its layout holds). Entered for a
    /// crafting table it opens on the crafting panel with the 3x3 grid.
    /// </summary>
    public class FullInventoryWidget : GameWindowWidget
    {
        private readonly List<InventoryPanelWidget> _panels;

        private readonly List<PanelData> _tabs = new List<PanelData>();

        private readonly StackPanelWidget _tabButtons;

        private PanelData _currentTab;

        public FullInventoryWidget(ComponentPlayer componentPlayer)
            : base(componentPlayer, "FullInventoryWidget")
        {
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.BackpackHeader));
            _tabButtons = Children.Find<StackPanelWidget>("PanelTabs");
            _panels = Children.Find<ContainerWidget>("Panels").Children.OfType<InventoryPanelWidget>().ToList();
            bool creative = componentPlayer.Project.SSGameInfo.WorldSettings.IsCreative;
            foreach (InventoryPanelWidget panel in _panels.ToList())
            {
                if ((panel.WindowWidgetType == GameWindowWidgetType.CreativeInventoryPanel) != creative && panel.WindowWidgetType != GameWindowWidgetType.CraftingPanel)
                {
                    Children.Find<ContainerWidget>("Panels").Children.Remove(panel);
                    _panels.Remove(panel);
                    continue;
                }
                panel.InitContent(this, componentPlayer);
                if (panel.WindowWidgetType == GameWindowWidgetType.CreativeInventoryPanel)
                {
                    foreach (Block.CategoryInventoryType category in Enum.GetValues(typeof(Block.CategoryInventoryType)).Cast<Block.CategoryInventoryType>().SkipLast(1))
                        AddTab(panel.WindowWidgetType, category.ToString(), (int)category);
                }
                else
                {
                    AddTab(panel.WindowWidgetType, panel.WindowWidgetType.ToString().Replace("Panel", string.Empty), null);
                }
            }
            _currentTab = _tabs[0];
        }

        public CraftMode CraftMode { get; private set; }

        public InventoryPanelWidget CurrentPanel => _panels.First(p => p.WindowWidgetType == _currentTab.PanelType);

        public override GameWindowWidgetType WindowWidgetType => CurrentPanel.WindowWidgetType;

        /// <summary>
        /// parameters[0], if given, is the CraftMode.
        /// </summary>
        public override void Enter(params object[] parameters)
        {
            base.Enter(parameters);
            CraftMode = parameters.Length > 0 ? (CraftMode)parameters[0] : CraftMode.Default;
            var crafting = _panels.OfType<CraftingPanelWidget>().FirstOrDefault();
            crafting?.InitializeRecipeGrid(CraftMode);
            ShowTab(CraftMode == CraftMode.CraftTable ? _tabs.First(t => t.PanelType == GameWindowWidgetType.CraftingPanel) : _currentTab);
        }

        public void Enter(CraftMode craftMode)
        {
            Enter(new object[] { craftMode });
        }

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
            {
                Leave();
                return;
            }
            for (int i = 0; i < _tabs.Count; i++)
            {
                if (((ButtonWidget)_tabButtons.Children[i]).IsClicked)
                    ShowTab(_tabs[i]);
            }
        }

        /// <summary>
        /// Sizes the scroll's content for slotsCount slots in rows of columnsCount, and the grid in
        /// it to those rows when fitGridRows.
        /// </summary>
        public void InitializeScroll(int slotsCount, ScrollPanelWidget scrollPanel, int columnsCount, bool scrollToStart = true, bool fitGridRows = true)
        {
            if (fitGridRows && scrollPanel.Children.Count > 0 && scrollPanel.Children[0] is GridPanelWidget gridPanel)
                gridPanel.RowsCount = MathUtils.Max((slotsCount + columnsCount - 1) / columnsCount, 1);
            SetManualScrollLength(scrollPanel, MarginHeight, columnsCount, slotsCount);
            if (scrollToStart)
                scrollPanel.SetScrollToStart();
        }

        /// <summary>
        /// Shows the current panel again with the inventory as it is now (after a furniture design was removed).
        /// </summary>
        public void FurniturePanelEnterWithRefresh()
        {
            ShowTab(_currentTab);
        }

        private void AddTab(GameWindowWidgetType panelType, string title, int? creativeIndex)
        {
            _tabs.Add(new PanelData { PanelType = panelType, Title = title, CreativeIndex = creativeIndex });
            _tabButtons.Children.Add(new BevelledButtonWidget { Text = title, Size = new Vector2(150f, 50f), Margin = new Vector2(2f, 0f) });
        }

        private void ShowTab(PanelData tab)
        {
            _currentTab = tab;
            for (int i = 0; i < _tabs.Count; i++)
                ((ButtonWidget)_tabButtons.Children[i]).IsChecked = _tabs[i] == tab;
            foreach (InventoryPanelWidget panel in _panels)
                panel.IsVisible = panel == CurrentPanel;
            CurrentPanel.ChangeInventoryPanel(tab, ComponentPlayer.ComponentMiner.Inventory.StoreSlotsCount);
        }
    }
}
