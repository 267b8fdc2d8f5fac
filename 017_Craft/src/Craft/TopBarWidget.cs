using System.Xml.Linq;
using Core;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// The bar over a screen or window, loaded from Widgets/TopBar/&lt;type name&gt;. Its parts are
    /// named after the bar's enum in UI.TopBar, whose name is the type name without "Widget"
    /// (ScreenTopBarWidget: "ScreenTopBar.TitleLabel", ...); a bar has only the parts its XML holds.
    /// </summary>
    public class TopBarWidget : CanvasWidget
    {
        private readonly LabelWidget _titleLabel;

        private readonly LabelWidget _rightTitleLabel;

        private readonly ButtonWidget _helpButton;

        public TopBarWidget()
        {
            WidgetsManager.LoadWidgetContents(this, this, ContentManager.Get<XElement>($"Widgets/TopBar/{GetType().Name}"));
            string prefix = GetType().Name.Replace("Widget", "");
            CoinsCountButton = Children.Find<CoinsCountButtonWidget>($"{prefix}.CoinsCountButton", false);
            _titleLabel = Children.Find<LabelWidget>($"{prefix}.TitleLabel", false);
            _rightTitleLabel = Children.Find<LabelWidget>($"{prefix}.RightTitleLabel", false);
            _helpButton = Children.Find<ButtonWidget>($"{prefix}.HelpButton", false);
            if (_helpButton != null)
                _helpButton.IsVisible = false;
        }

        public CoinsCountButtonWidget CoinsCountButton { get; }

        public bool HelpButtonClick => _helpButton?.IsClicked ?? false;

        /// <summary>
        /// The right title is the text given, else the localized element (none for None).
        /// </summary>
        public void Initialize(string title, string rightTitle = null, UIElement rightTitleElement = UIElement.None)
        {
            if (_titleLabel != null)
                _titleLabel.Text = title ?? string.Empty;
            if (_rightTitleLabel != null)
            {
                _rightTitleLabel.Text = rightTitle
                    ?? (rightTitleElement == UIElement.None ? string.Empty : LocalizationController.Instance().GetDescriptionUI(rightTitleElement));
            }
        }

        public void HideTitleElement()
        {
            if (_titleLabel != null)
                _titleLabel.IsVisible = false;
        }

        public void ShowHelpButton(bool isVisible)
        {
            if (_helpButton != null)
                _helpButton.IsVisible = isVisible;
        }
    }
}
