/*
 * Builds a horizontally scrolling row of category tabs that mixes tabs from a REST categories
 * request with local tabs supplied by the caller. CreateTabs starts the request, or falls back to
 * local tabs when offline, and both outcomes lead into InitializeLocalTabs and a tab selection
 * that raises TabSelected with the chosen category. Update polls every tab for clicks and, while
 * ToggleIndex is set, nudges the scroll panel each frame until that tab is visible. Arrow markers
 * at both ends follow the scroll position, and Dispose cancels a pending request and drops
 * TabSelected subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using XCraft.Craft.Widgets;
using Core;
using Craft;
using XCraft.Craft.Widgets.Buttons;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.WebManagerComponents;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.TCraft;

namespace Craft
{
    class DynamicTabGroupWidget : CanvasWidget, IDisposable
    {
        public event Action<string> TabSelected = (selected) => { };

        /// <summary>
        /// These are fractions of the scroll range. Below 0.08 the left arrow hides, and above 0.92
        /// the right arrow hides.
        /// </summary>
        const float MinLeftMargin = 0.08f;
        const float MaxRightMargin = 0.92f;

        readonly ScrollPanelWidget _scrollPanel;
        readonly RectangleWidget _leftArrow;
        readonly RectangleWidget _rightArrow;
        readonly StackPanelWidget _containerToInsert;
        readonly List<DynamicTabButtonWidget> _tabs;
        public bool TabsInitialized { get; private set; }
        /// <summary>
        /// Guards InitializeLocalTabs so local tabs enter the container and _tabs only once, even
        /// when CreateTabs runs more than once.
        /// </summary>
        bool _localTabInitialized;

        List<XCraft.Craft.Widgets.DynamicTabGroup.LocalDynamicTabs> _localTabs = new List<XCraft.Craft.Widgets.DynamicTabGroup.LocalDynamicTabs>();

        /// <summary>
        /// Pending categories request. It is cleared when its answer arrives or by CancelRequest.
        /// </summary>
        IRESTApiRequest _categoryRequest;

        public DynamicTabGroupWidget()
        {
            var xml = ContentManager.Get<XElement>("Widgets/DynamicTabGroupContents");
            WidgetsManager.LoadWidgetChildren(this, this, xml);

            _scrollPanel = Children.Find<ScrollPanelWidget>("ScrollPanel");
            _scrollPanel.ScrollPositionChanged += OnScrollValueChanged;
            _leftArrow = Children.Find<RectangleWidget>("LeftArrowRectangle");
            _rightArrow = Children.Find<RectangleWidget>("RightArrowRectangle");
            _containerToInsert = Children.Find<StackPanelWidget>("ContainerToInsert");
            _tabs = new List<DynamicTabButtonWidget>();
        }

        /// <summary>
        /// Container index of a tab to scroll into view. ScrollToCategory clears it once that tab
        /// is fully visible.
        /// </summary>
        public int? ToggleIndex { get; private set; } 

        public void CreateTabs(XCraft.Craft.Widgets.DynamicTabGroup.TabPanel tabPanel, List<XCraft.Craft.Widgets.DynamicTabGroup.LocalDynamicTabs> localTabs, string category = null)
        {
            // TabsInitialized is set only after a successful categories answer. After a failure,
            // or while offline, a later call runs again, and the local tab flag still stops
            // duplicates.
            if (TabsInitialized)
            {
                return;
            }
            _localTabs = localTabs;

            if (WebManager.IsInternetConnectionAvailable())
            {
                // The answers come on a worker thread: the tabs are added and selected on the frame's.
                _categoryRequest = RestApiClient.Instance.RequestTabCategories(tabPanel, (statusCode, response) => Dispatcher.Dispatch(() =>
                {
                    _categoryRequest = null;
                    var order = from s in response.Categories
                                orderby s.SortingOrder
                                select s;
                    // Server tabs start after one leading slot when local tabs are already in the
                    // container, otherwise at index 0. A local tab marked First is later inserted
                    // at 0 ahead of them. Categories with sorting orders 3, 1, 2 land as 1, 2, 3.
                    var localOffset = _localTabInitialized ? 1 : 0;
                    foreach (var tabCategory in order)
                    {
                        var widget = new DynamicTabButtonWidget();
                        widget.Init(tabCategory);
                        _containerToInsert.Children.Insert(localOffset++, widget);
                        _tabs.Add(widget);
                    }
                    // Local tabs are appended to _tabs after the server tabs, so _tabs order can
                    // differ from the on-screen order.
                    InitializeLocalTabs();
                    SelectTab(category);
                    TabsInitialized = true;
                }), (statusCode) => Dispatcher.Dispatch(() =>
                {
                    // An aborted status comes from CancelRequest, which Dispose calls, so nothing
                    // more is done.
                    if (statusCode == RestApiClient.Instance.AbortedErrorCode)
                        return;
                    InitializeLocalTabs();
                    SelectFirstTab();
                }));
            }
            else
            {
                InitializeLocalTabs();
                SelectFirstTab();
            }
            // Sets the arrow state from the content present at this moment.
            OnScrollValueChanged(_scrollPanel.CalculateScrollAreaLength(), _scrollPanel.ActualSize);
        }

        public override void Update()
        {
            // Every tab is polled each frame, and a clicked tab becomes the selection and raises
            // TabSelected.
            for (int i = 0; i < _tabs.Count; i++)
            {
                var item = _tabs[i];
                if (item.IsClicked)
                {
                    SelectTab(item);
                }
            }

            // While a target index is pending, ScrollToCategory runs every frame to nudge the
            // panel.
            if (ToggleIndex.HasValue)
            {
                ScrollToCategory();
            }

            base.Update();
        }

        public void SelectTabToStart(string category)
        {
            SelectTab(category);
            _scrollPanel.SetScrollToStart();
        }

        public void SelectTabToBottom(string category)
        {
            SelectTab(category);
            _scrollPanel.ScrollToBottom();
        }

        public void SelectTab(string category)
        {
            // Null or empty picks the first suitable tab. A category that matches no tab leaves
            // the selection unchanged.
            if (string.IsNullOrEmpty(category))
            {
                SelectFirstTab();
                return;
            }
            foreach (var tab in _tabs)
            {
                if (tab.Category == category)
                {
                    SelectTab(tab);
                    break;
                }
            }
        }

        public void Reset()
        {
            _scrollPanel.ScrollPosition = 0;
        }

        /// <summary>
        /// With one tab, that tab is selected whatever its category. With more, the first tab whose
        /// category is not "Local" wins, and if all are "Local" nothing is selected.
        /// </summary>
        void SelectFirstTab()
        {
            if (_tabs.Count == 0)
            {
                return;
            }

            if (_tabs.Count == 1)
            {
                SelectTab(_tabs[0]);
                return;
            }
            for (int i = 0; i < _tabs.Count; i++)
            {
                if (!_tabs[i].Category.Equals("Local"))
                {
                    SelectTab(_tabs[i]);
                    break;
                }
            }
        }

        void SelectTab(DynamicTabButtonWidget dynamicTabButton)
        {
            // The chosen tab gets SetActive(false) and all others SetActive(true). TabSelected
            // fires once, and only when the widget is in _tabs.
            foreach (var tab in _tabs)
            {
                if (tab == dynamicTabButton)
                {
                    tab.SetActive(false);
                    TabSelected(tab.Category);
                }
                else
                {
                    tab.SetActive(true);
                }
            }
        }

        void InitializeLocalTabs()
        {
            if (!_localTabInitialized)
            {
                // Sibling First inserts at index 0 and Last appends. Any other Sibling value adds
                // the tab to _tabs without placing it in the container.
                foreach (var tab in _localTabs)
                {
                    _tabs.Add(tab.DynamicTab);
                    switch (tab.Sibling)
                    {
                        case XCraft.Craft.Widgets.DynamicTabGroup.Sibling.First:
                            _containerToInsert.Children.Insert(0, tab.DynamicTab);
                            break;
                        case XCraft.Craft.Widgets.DynamicTabGroup.Sibling.Last:
                            _containerToInsert.Children.Insert(_containerToInsert.Children.Count, tab.DynamicTab);
                            break;
                    }
                }
                _localTabInitialized = true;
            }
        }

        void OnScrollValueChanged(float area, Vector2 size)
        {
            // When the content fits in the panel there is nothing to scroll, so both arrows hide.
            if (size.X >= area)
            {
                _rightArrow.IsVisible = false;
                _leftArrow.IsVisible = false;
                return;
            }
            // Scroll position as a fraction of the scrollable range. With area 1000 and width 400,
            // position 30 gives 0.05, which is under 0.08, so the left arrow hides. Position 580
            // gives about 0.97, which is over 0.92, so the right arrow hides.
            var result = _scrollPanel.ScrollPosition / (area - size.X);

            if (result < MinLeftMargin && _leftArrow.IsVisible)
            {
                _leftArrow.IsVisible = false;
            }
            if (result > MaxRightMargin && _rightArrow.IsVisible)
            {
                _rightArrow.IsVisible = false;
            }
            if (result >= MinLeftMargin && !_leftArrow.IsVisible)
            {
                _leftArrow.IsVisible = true;
            }
            if (result <= MaxRightMargin && !_rightArrow.IsVisible)
            {
                _rightArrow.IsVisible = true;
            }
        }

        void CancelRequest()
        {
            if (_categoryRequest != null)
            {
                _categoryRequest.Cancel();
                _categoryRequest = null;
            }
        }

        public void Dispose()
        { 
            CancelRequest();
            // Replacing the event with an empty handler drops every subscriber and keeps later
            // invocations from hitting null.
            TabSelected = (selected) => { };
            _scrollPanel.ScrollPositionChanged -= OnScrollValueChanged;
        }

        public void ToggleScrollToCategory(string category)
        {
            // The index counts only DynamicTabButtonWidget children of the container, in on-screen
            // order, which matches the slot maths in ScrollToCategory.
            var index = _containerToInsert.Children.OfType<DynamicTabButtonWidget>().FirstIndex(t => t.Category == category);
            if (index == -1)
                return;
            ToggleIndex = index;
        }

        void ScrollToCategory()
        {
            int index = ToggleIndex.Value;
            var width = ActualSize.X;
            var scrollPos = _scrollPanel.ScrollPosition;
            // Visibility is measured in slots of button width plus both margins. With width 100
            // and margin 5 a slot is 110. At scroll 230 in a 500-wide widget, the first fully
            // visible index is 230/110 truncated plus 1, which is 3. The last is 730/110 − 1
            // truncated, which is 5.
            var tabSize = DynamicTabButtonWidget.SizeButton.X + DynamicTabButtonWidget.MarginButton.X * 2;
            int firstVsblIndex = scrollPos < DynamicTabButtonWidget.MarginButton.X ? 0 : (int)(scrollPos / tabSize) + 1;
            int lastVsblIndex = (int)((scrollPos + width) / tabSize - 1);
            if (index >= firstVsblIndex && index <= lastVsblIndex)
            {
                ToggleIndex = null;
                return;
            }

            // The panel is nudged 5 units toward the target, and Update keeps calling this until
            // the index falls inside the visible range.
            if (index < firstVsblIndex)
                _scrollPanel.TaglleScroll = new Vector2(-5, 0);
            else if (index > lastVsblIndex)
                _scrollPanel.TaglleScroll = new Vector2(5, 0);
        }

        public void ClickOnCategory(string category)
        {
            var tab = _tabs.FirstOrDefault(t => t.Category == category);
            // A missing tab, or one already checked, is left alone, so the current selection is
            // not clicked again.
            if (tab == null ||  tab.IsChecked)
            {
                return;
            }
            tab.Click();
        }
    }
}
