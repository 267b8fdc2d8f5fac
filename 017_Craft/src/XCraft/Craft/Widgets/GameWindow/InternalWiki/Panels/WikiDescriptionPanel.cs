using Craft;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets.GameWindow.InternalWiki.Enums;

namespace XCraft.Craft.Widgets.GameWindow.InternalWiki.Panels
{
    /// <summary>
    /// The chosen item's page: its icon, name and extended description; the recipe button, shown
    /// when a recipe makes the item, opens it.
    /// </summary>
    public class WikiDescriptionPanel : IWikiPanel
    {
        private readonly InternalWikiWidget _wiki;

        private readonly BlockIconWidget _icon;

        private readonly LabelWidget _nameLabel;

        private readonly LabelWidget _descriptionLabel;

        private readonly ButtonWidget _recipeButton;

        public WikiDescriptionPanel(InternalWikiWidget wiki)
        {
            _wiki = wiki;
            _icon = wiki.Children.Find<BlockIconWidget>("WikiDescriptionIcon", true);
            _nameLabel = wiki.Children.Find<LabelWidget>("WikiDescriptionName", true);
            _descriptionLabel = wiki.Children.Find<LabelWidget>("WikiDescriptionText", true);
            _recipeButton = wiki.Children.Find<ButtonWidget>("WikiRecipeButton", true);
        }

        public void Enter()
        {
            Item item = _wiki.PanelOptions.SelectedItem;
            _icon.Item = item;
            _nameLabel.Text = item.GetDescription();
            _descriptionLabel.Text = LocalizationController.Instance().GetExtendedDescriptionItem(item.ItemId, item.DecorId);
            _recipeButton.IsVisible = WikiRecipePanel.FindRecipe(item) != null;
        }

        public void Update()
        {
            if (_recipeButton.IsClicked)
                _wiki.ChangeWikiPanelState(WikiPanelState.WikiRecipe);
        }

        public void Leave()
        {
        }
    }
}
