/*
 * Asks the player for their age with a slider and a row of tick labels beneath it. The constructor
 * looks up child widgets by enum-derived names, fills in localized texts and builds the tick row.
 * Each frame, Update copies the slider value into the age label while the user drags. On accept it
 * stores the age in SettingsManager.UserAge, raises OnAgeConfirm and hides the dialog.
 */
using System;
using Craft;
using Core;
using WELDAZO.TCraft;
using AgeDialogCode = XCraft.Craft.Widgets.Enums.UI.Dialog.AgeDialog;

namespace XCraft.Craft.Widgets.Dialogs.ChatDialogs
{
    internal class AgeDialog : Dialog
    {
        /// <summary>
        /// Number of tick labels, and the length of both stackalloc tables; each initializer must
        /// list exactly this many values or the code will not compile.
        /// </summary>
        private const int DivisionsLength = 11;

        private SliderWidget _slider;
        private LabelWidget _ageLabel;
        private LabelWidget _messageText;
        private ButtonWidget _botton;
        private StackPanelWidget _stackPanel;

        public event Action OnAgeConfirm;

#pragma warning disable S107
        public unsafe AgeDialog()
#pragma warning restore S107
            : base("AgeDialog")
        {
            _slider = Children.Find<SliderWidget>(AgeDialogCode.AgeSlider.ToString(), throwOnError: true);
            _ageLabel = Children.Find<LabelWidget>(AgeDialogCode.SelectedAge.ToString(), true);
            // Starts at 1 to match the first tick; it changes only once the user drags the slider.
            _ageLabel.Text = 1.ToString();
            _messageText = Children.Find<LabelWidget>(AgeDialogCode.MessageText.ToString(), true);
            _messageText.Text =
                LocalizationController.Instance().GetDescriptionUI(UIElement.PlayerAge);
            _botton = Children.Find<ButtonWidget>(AgeDialogCode.AcceptButton.ToString(), true);
            _botton.Text = LocalizationController.Instance()
                .GetDescriptionUI(UIElement.ConfirmButton);
            _stackPanel = Children.Find<StackPanelWidget>(AgeDialogCode.StackPanelLabels.ToString(), true);

            // The two tables pair up by index: entry i of sizeToAdd is the width of the spacer
            // placed before the label for valuesToAdd[i], so i = 0 gives a 13-wide spacer and then
            // "1".
            var valuesToAdd = stackalloc int[DivisionsLength] { 1, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };
            var sizeToAdd = stackalloc int[DivisionsLength] { 13, 14, 12, 10, 9, 8, 11, 9, 11, 10, 9 };

            // Stack memory ends when the constructor returns, which is fine because only the int
            // values are copied into widgets.
            var valuesSpan = new Span<int>(valuesToAdd, DivisionsLength);
            var sizeSpan = new Span<int>(sizeToAdd, DivisionsLength);

            // Each pass adds a spacer and a label, so this loop appends 22 children in alternating
            // order.
            for (var i = 0; i < DivisionsLength; i++)
            {
                _stackPanel.Children.Add(new CanvasWidget { Size = new Core.Vector2(sizeSpan[i], 5) });
                _stackPanel.Children.Add(new LabelWidget
                {
                    Text = valuesSpan[i].ToString(),
                    Font = ContentManager.Get<Core.Media.BitmapFont>(@"Fonts/Pericles12"),
                    Color = Core.Color.Yellow,
                    Margin = new Core.Vector2(0, 5),
                    HorizontalAlignment = WidgetAlignment.Near,
                    VerticalAlignment = WidgetAlignment.Center
                });
            }

            BGRectangle.IsVisible = false;
        }

        public override void OnRemoved()
        {
            base.OnRemoved();
            // Dropping the subscribers means the removed dialog no longer holds references to
            // their targets.
            OnAgeConfirm = null;
        }

        public override void Update()
        {
            base.Update();

            if (_slider.IsSliding)
            {
                _ageLabel.Text = _slider.Value.ToString();
            }

            if (_botton.IsClicked)
            {
                // The age is saved before the event fires, so handlers that read
                // SettingsManager.UserAge see the new value.
                SettingsManager.UserAge = (byte)_slider.Value;
                OnAgeConfirm?.Invoke();

                DialogsManager.HideDialog(this);
            }
        }
    }
}
