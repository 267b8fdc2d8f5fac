namespace Craft
{
    /// <summary>
    /// The in-game log in full, kept up to date by the log output container while it shows.
    /// </summary>
    public class LogOutputDialog : Dialog
    {
        private readonly LabelWidget _logLabel;

        private readonly ButtonWidget _closeButton;

        public LogOutputDialog(string text) : base("LogOutputDialog")
        {
            _logLabel = Children.Find<LabelWidget>("LogLabel");
            _closeButton = Children.Find<ButtonWidget>("CloseButton");
            UpdateData(text);
        }

        public void UpdateData(string text)
        {
            _logLabel.Text = text ?? string.Empty;
        }

        public override void Update()
        {
            base.Update();
            if (_closeButton.IsClicked || IsBackButtonClicked)
            {
                DialogsManager.HideDialog(this);
            }
        }
    }
}
