/*
 * Shows a password prompt in one of two modes, fixed by the state passed to the constructor. In
 * Register mode the password is typed twice and, if both match, stored in
 * SettingsManager.ChatTogglePassword. In Enter mode it is compared with that stored value. A
 * success raises OnConfirm, and a failure opens a localized error popup over this dialog. Cancel
 * raises OnCanceled. Nothing in this class hides the dialog on confirm or cancel.
 */
using System;
using Craft;
using WELDAZO.TCraft;
using static XCraft.Craft.Widgets.Enums.UI.Dialog;

namespace XCraft.Craft.Widgets.Dialogs.ChatDialogs
{
    internal class ChatPasswordDialog : Dialog
    {
        private DefaultTextBoxWidget _textBoxPasswordWidget;
        private DefaultTextBoxWidget _textBoxConfirmPasswordWidget;
        private BitmapButtonWidget _cancelButton;
        private BitmapButtonWidget _confirmButton;
        /// <summary>
        /// Set once in the constructor; it picks which confirm handler runs and whether the
        /// confirmation field is shown.
        /// </summary>
        private ChatPasswordDialogState _dialogState;

        public event Action OnConfirm;

        public event Action OnCanceled;

#pragma warning disable S107
        public ChatPasswordDialog(ChatPasswordDialogState chatPasswordDialogState)
#pragma warning restore S107
            : base("ChatPasswordDialog")
        {
            SetBlackColor(150);
            BGRectangle.IsVisible = false;
            _dialogState = chatPasswordDialogState;
            _cancelButton = Children.Find<BitmapButtonWidget>("CancelButton", true);
            _confirmButton = Children.Find<BitmapButtonWidget>("ConfirmButton", true);
            _textBoxPasswordWidget =
                Children.Find<DefaultTextBoxWidget>("Password", true);
            _textBoxConfirmPasswordWidget =
                Children.Find<DefaultTextBoxWidget>("ConfirmPassword", true);
            // Enter mode needs only one field, so the confirmation container is hidden. Its text
            // box is still found above but is never read on the Enter path.
            if (_dialogState == ChatPasswordDialogState.Enter)
            {
                var stackPanelWidgetConfirmPasswordContainer =
                    Children.Find<StackPanelWidget>("ConfirmPasswordContainer", true);
                stackPanelWidgetConfirmPasswordContainer.IsVisible = false;
            }

            _confirmButton.Text = LocalizationController.Instance()
                .GetDescriptionUI(UIElement.ConfirmButton);
            _cancelButton.Text = LocalizationController.Instance()
                .GetDescriptionUI(UIElement.Cancel);
        }

        public override void OnRemoved()
        {
            base.OnRemoved();
            OnConfirm = null;
            OnCanceled = null;
        }

        public override void Update()
        {
            base.Update();
            // Confirm and cancel are checked separately, so a frame in which both report a click
            // would handle both.
            if (_confirmButton.IsClicked)
            {
                if (_dialogState == ChatPasswordDialogState.Register)
                {
                    OnConfirmRegisterButton();
                }
                else
                {
                    OnConfirmEnterButton();
                }
            }

            if (_cancelButton.IsClicked)
            {
                OnCanceled?.Invoke();
            }
        }

        private void OnConfirmEnterButton()
        {
            // A plain string comparison against the stored value, which is case-sensitive.
            if (_textBoxPasswordWidget.Text == SettingsManager.ChatTogglePassword)
            {
                OnConfirm?.Invoke();
                return;
            }

            WrongMessage(UIElement.WrongPassword);
        }

        private void OnConfirmRegisterButton()
        {
            // Two empty fields count as matching, so an empty password is stored and confirmed.
            if (_textBoxPasswordWidget.Text == _textBoxConfirmPasswordWidget.Text)
            {
                // The typed text is stored as-is; later Enter attempts compare against exactly
                // this string.
                SettingsManager.ChatTogglePassword = _textBoxPasswordWidget.Text;
                OnConfirm?.Invoke();
                return;
            }

            WrongMessage(UIElement.PasswordNotMatch);
        }

        private void WrongMessage(UIElement messageText)
        {
            var informationDialog = new OneButtonInformationDialog("OneButtonInformationDialog")
            {
                MessageText =
                    LocalizationController.Instance().GetDescriptionUI(messageText),
                OneButtonText =
                    LocalizationController.Instance().GetDescriptionUI(UIElement.ReEnterButton)
            };
            // Closing the popup hides only the popup, so this dialog stays open with its text
            // boxes for another attempt.
            informationDialog.OneButtonClicked = () => { DialogsManager.HideDialog(informationDialog); };

            // Shown with this dialog as its parent, so the error appears over the password prompt.
            DialogsManager.ShowDialog(this, informationDialog);
        }
    }
}
