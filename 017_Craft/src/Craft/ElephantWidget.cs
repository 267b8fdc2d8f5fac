/*
 * Lets the player name an elephant creature. The constructor hides the back button, sets the
 * header and limits the text box to 43 characters with a placeholder, then opens the window.
 * Update then waits for the OK button, copies any entered name onto the creature and leaves.
 */
using TemplatesDatabase;
using WELDAZO.TCraft;
using XCraft.Craft.Widgets;
using static XCraft.Craft.Widgets.Enums.UI.GameWindow;

namespace Craft
{
	class ElephantWidget : GameWindowWidget
	{
        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.Elephant;

        private readonly DefaultTextBoxWidget _textBox;
        private readonly ButtonWidget _okButton;

        private readonly ElephantCreature _elephantCreature;

		public ElephantWidget(ElephantCreature elephantCreature, ComponentPlayer componentPlayer)
			: base(componentPlayer, "SignWidget")
		{
			// With the back button hidden, Update leaves only through the OK button.
			BackButton.IsVisible = false;
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.ElephantHeader), null, 
				UIElement.None);

            _textBox = Children.Find<DefaultTextBoxWidget>(XCraft.Craft.Widgets.Enums.UI.GameWindow.SignWidget.TextBoxButton);
            _textBox.MaximumLength = 43;
            _textBox.DefaultUIElement = UIElement.EnterElephantName;
            _okButton = Children.Find<ButtonWidget>(XCraft.Craft.Widgets.Enums.UI.GameWindow.SignWidget.OkButton);
            _elephantCreature = elephantCreature;
          
            Enter();            
		}

        public override void Update()
        {
            base.Update();

			if (_okButton.IsClicked) 
            {
                // An empty box, or one still showing its placeholder, keeps the creature's current
                // name. The window closes in either case.
                if (!string.IsNullOrEmpty(_textBox.Text) && !_textBox.IsDefaultText)
                {
                    _elephantCreature.CustomName = _textBox.Text;
                }
                Leave();
			}
		}
	}
}
