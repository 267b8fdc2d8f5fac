/*
 * Runs the in-game wiki window with three panels: item list, description and recipe. Each state
 * maps to a pair of a container and a panel object, and ChangeWikiPanelState hides every
 * container, enters the chosen panel and shows its container. Enter resets the panel options,
 * starts timing and returns to the list. On a back click, Update returns from a sub-panel to the
 * list or leaves the window from the list, then updates only the active panel. Leave closes every
 * panel and reports how long the window was open.
 */
using System.Collections.Generic;
using WELDAZO.TCraft;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.GameWindow.InternalWiki;
using XCraft.Craft.Widgets.GameWindow.InternalWiki.Enums;
using XCraft.Craft.Widgets.GameWindow.InternalWiki.Panels;

namespace Craft
{
    public class InternalWikiWidget : GameWindowWidget
    {
        public readonly WikiPanel WikiPanel;
        public readonly WikiDescriptionPanel DescriptionPanel;
        public readonly WikiRecipePanel RecipePanel;
        public readonly WikiPanelOptions PanelOptions;
        private readonly CanvasWidget _wikiPanelContainer;
        private readonly CanvasWidget _descriptionContainer;
        private readonly CanvasWidget _recipeContainer;
        /// <summary>
        /// Every state passed to ChangeWikiPanelState must be a key here, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<WikiPanelState, (CanvasWidget, IWikiPanel)> _contents;

        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.InternalWiki;
        private WikiPanelState _wikiPanelState;
        /// <summary>
        /// Real time at the last Enter, used by Leave to measure time spent.
        /// </summary>
        private double _entrenceTime;

        public InternalWikiWidget(ComponentPlayer componentPlayer) : base(componentPlayer, nameof(InternalWikiWidget))
        {
            PanelOptions = new WikiPanelOptions();
            WikiPanel = new WikiPanel(this);
            DescriptionPanel = new WikiDescriptionPanel(this);
            RecipePanel = new WikiRecipePanel(this);

            _wikiPanelContainer = Children.Find<CanvasWidget>("WikiPanelContainer", true);
            _descriptionContainer = Children.Find<CanvasWidget>("DescriptionContainer", true);
            _recipeContainer = Children.Find<CanvasWidget>("RecipeContainer", true);
            _contents = new Dictionary<WikiPanelState, (CanvasWidget, IWikiPanel)>
            {
                [WikiPanelState.Wiki] = (_wikiPanelContainer, WikiPanel),
                [WikiPanelState.WikiDescription] = (_descriptionContainer, DescriptionPanel),
                [WikiPanelState.WikiRecipe] = (_recipeContainer, RecipePanel),
            };

            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.Wiki));
            // Calling Enter here starts the window in the reset list state as soon as it is built.
            Enter();
        }

        public override void Enter(params object[] parameters)
        {
            base.Enter(parameters);
            _entrenceTime = Core.Time.RealTime;
            // The selection and category filter reset on every entry, so the window never reopens
            // on the last viewed item.
            PanelOptions.SelectedIndex = 0;
            PanelOptions.GameWikiItemsCategory = GameWikiItemsCategory.All;
            PanelOptions.SelectedItem = null;
            _wikiPanelState = WikiPanelState.Wiki;
            ChangeWikiPanelState(_wikiPanelState);
        }

        public override void Update()
        {
            base.Update();
            if(IsBackButtonClicked)
            {
                // Back from a sub-panel returns to the list; only back from the list closes the
                // window.
                if (_wikiPanelState == WikiPanelState.Wiki)
                {
                    Leave();
                }
                else
                {
                    ChangeWikiPanelState(WikiPanelState.Wiki);
                }
            }

            // Only the active panel updates each frame; the panels that are not shown stay idle.
            switch(_wikiPanelState)
            {
                case WikiPanelState.Wiki: WikiPanel.Update(); break;
                case WikiPanelState.WikiDescription: DescriptionPanel.Update(); break;
                case WikiPanelState.WikiRecipe: RecipePanel.Update(); break;
            }
        }

        public void ChangeWikiPanelState(WikiPanelState wikiPanelState)
        {
            _wikiPanelState = wikiPanelState;
            foreach (var content in _contents)
            {
                content.Value.Item1.IsVisible = false;
            }
            // The panel is entered before its container is made visible.
            _contents[_wikiPanelState].Item2.Enter();
            _contents[_wikiPanelState].Item1.IsVisible = true;
        }

        public override void Leave()
        {
            base.Leave();
            // Every panel gets Leave, whichever one was active.
            foreach (var content in _contents.Values)
            {
                content.Item2.Leave();
            }
            // Reports the time from the last Enter to now, e.g. entered at 100.0 and left at 130.5
            // gives 30.5.
            FirebaseAnalyticsManager.Instance.GetEvent<WikiTimeSpentEvent>().SendEvent(Core.Time.RealTime-_entrenceTime);
        }
    }
}
