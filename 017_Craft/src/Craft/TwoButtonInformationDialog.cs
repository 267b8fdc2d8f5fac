using System;

namespace Craft
{
    /// <summary>
    /// A message with two buttons ("OneButton" and "TwoButton" in its layout), each running the
    /// caller's handler.
    /// </summary>
    public class TwoButtonInformationDialog : OneButtonInformationDialog
    {
        private readonly ButtonWidget _twoButton;

        public TwoButtonInformationDialog(string name)
            : base(name)
        {
            _twoButton = Children.Find<ButtonWidget>("TwoButton");
        }

        public string TwoButtonText
        {
            get => _twoButton.Text;
            set => _twoButton.Text = value;
        }

        public Action TwoButtonClicked { get; set; }

        public override void Update()
        {
            base.Update();
            if (_twoButton.IsClicked)
                TwoButtonClicked?.Invoke();
        }
    }
}
