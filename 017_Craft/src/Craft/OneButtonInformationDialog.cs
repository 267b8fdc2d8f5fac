using System;

namespace Craft
{
    /// <summary>
    /// A message with one button; what the button does is the caller's OneButtonClicked. The
    /// layout is Dialogs/&lt;name&gt; with a "MessageText" label and a "OneButton".
    /// </summary>
    public class OneButtonInformationDialog : Dialog
    {
        private readonly LabelWidget _messageLabel;

        private readonly ButtonWidget _oneButton;

        public OneButtonInformationDialog(string name)
            : base(name)
        {
            _messageLabel = Children.Find<LabelWidget>("MessageText");
            _oneButton = Children.Find<ButtonWidget>("OneButton");
        }

        public string MessageText
        {
            get => _messageLabel.Text;
            set => _messageLabel.Text = value;
        }

        public string OneButtonText
        {
            get => _oneButton.Text;
            set => _oneButton.Text = value;
        }

        public Action OneButtonClicked { get; set; }

        public override void Update()
        {
            base.Update();
            if (_oneButton.IsClicked)
                OneButtonClicked?.Invoke();
        }
    }
}
