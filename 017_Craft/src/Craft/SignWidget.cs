using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Widgets;
using Names = XCraft.Craft.Widgets.Enums.UI.GameWindow.SignWidget;

namespace Craft
{
    /// <summary>
    /// The window where the player writes what a sign says: OK puts the text typed on the sign
    /// (none typed, the sign stays blank); back leaves it as it was.
    /// </summary>
    public class SignWidget : GameWindowWidget
    {
        private readonly SubsystemSignBlockBehavior _subsystemSignBlockBehavior;

        private readonly Vector3i _signPoint;

        private readonly int _signValue;

        private readonly DefaultTextBoxWidget _textBox;

        private readonly ButtonWidget _okButton;

        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.Sign;

        public SignWidget(SubsystemSignBlockBehavior subsystemSignBlockBehavior, Vector3i signPoint, int signValue, ComponentPlayer componentPlayer)
            : base(componentPlayer, "SignWidget")
        {
            _subsystemSignBlockBehavior = subsystemSignBlockBehavior;
            _signPoint = signPoint;
            _signValue = signValue;
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.Sign), null, UIElement.None);
            _textBox = Children.Find<DefaultTextBoxWidget>(Names.TextBoxButton);
            _textBox.MaximumLength = SubsystemSignBlockBehavior.MaxTextLength;
            _okButton = Children.Find<ButtonWidget>(Names.OkButton);
            Enter();
        }

        public override void Update()
        {
            base.Update();
            if (_okButton.IsClicked)
            {
                if (!string.IsNullOrEmpty(_textBox.Text) && !_textBox.IsDefaultText)
                {
                    _subsystemSignBlockBehavior.AddSignData(_signPoint, _signValue, _textBox.Text);
                }
                Leave();
            }
            else if (IsBackButtonClicked)
            {
                Leave();
            }
        }
    }
}
