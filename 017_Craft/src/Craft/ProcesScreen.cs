/*
 * Base for full-screen progress screens. It finds a progress bar, a status label, a help label
 * with their containers, and a cancel button, and hides the top bar and back button. Subclasses
 * drive it through write-only properties, Enter resets the bar and shows a random tip, and Leave
 * clears it again.
 */
using XCraft.Craft.Controllers;
using XCraft.Craft.Helpers;
using XCraft.Craft.Widgets;

namespace Craft
{
    public abstract class ProcesScreen : Screen
    {
        private readonly PrimitiveProgressBarWidget _processProgressBar;
        private readonly LabelWidget _processTextLabel;
        private readonly LabelWidget _helpTextLabel;
        private readonly CanvasWidget _processTextLabelContainer;
        private readonly CanvasWidget _helpTextLabelContainer;
        /// <summary>
        /// Protected so subclasses can poll it. CancelButtonActive toggles its active state and its
        /// visibility together.
        /// </summary>
        protected ButtonWidget CancelButton;

        public ProcesScreen() : base("Process")
        {
            _processProgressBar = Children.Find<PrimitiveProgressBarWidget>("ProcessProgressBar");
            _processTextLabel = Children.Find<LabelWidget>("ProcessTextLabel");
            _helpTextLabel = Children.Find<LabelWidget>("HelpTextLabel");
            _processTextLabelContainer = Children.Find<CanvasWidget>("ProcessTextLabelContainer");
            _helpTextLabelContainer = Children.Find<CanvasWidget>("HelpTextLabelContainer");
            CancelButton = Children.Find<ButtonWidget>("CancelButton");

            TopBar.IsVisible = false;
            BackButton.IsVisible = false;
        }

        public override void Update()
        {
            base.Update();
            // A label's container is shown only while that label has text, so an empty status or
            // tip hides its container.
            _processTextLabelContainer.IsVisible = !string.IsNullOrEmpty(_processTextLabel.Text);
            _helpTextLabelContainer.IsVisible = !string.IsNullOrEmpty(_helpTextLabel.Text);
        }

        protected float ProgressValue
        {
            set
            {
                _processProgressBar.Value = value;
            }
        }

        protected string ProgressText
        {
            set
            {
                // Null becomes empty text, which the container check in Update then hides.
                _processTextLabel.Text = value ?? string.Empty;
            }
        }

        protected string InformationText
        {
            set
            {
                _helpTextLabel.Text = value ?? string.Empty;
            }
        }


        protected bool CancelButtonActive
        {
            set 
            {
                CancelButton.SetActive(value);
                CancelButton.IsVisible= value;    
            }
        }

        /// <summary>
        /// Sets the bar and labels but not their containers, which Update manages from the label
        /// text.
        /// </summary>
        protected bool ProgressVisibility
        {
            set
            {
                _processProgressBar.IsVisible = value;
                _processTextLabel.IsVisible = value;
                _helpTextLabel.IsVisible = value;
            }
        }

        protected void ResetProgress()
        {
            ProgressValue = 0;
            InformationText = string.Empty;
            ProgressVisibility = false;
        }

        public override void Enter(object[] parameters)
        {
            base.Enter(parameters);
            DialogsManager.HideAllDialogs();
            ProgressVisibility = true;
            ProgressValue = 0;
            InformationText = LocalizationController.Instance().GetRandomTip();
            // Marks the daily reward timer as in game whenever any progress screen opens. Leave
            // does not change this flag.
            DailyRewardTimerManager.Instance.InGame = true;
        }

        public override void Leave()
        {
            base.Leave();
            ResetProgress();
        }
    }
}
