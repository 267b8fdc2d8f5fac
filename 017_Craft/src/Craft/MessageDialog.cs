using System;
using WELDAZO.TCraft;
using MessageDialogCode = XCraft.Craft.Widgets.Enums.UI.Dialog.MessageDialog;

namespace Craft
{
    /// <summary>
    /// A message with one or two buttons. Button1 shows its text (OK when none is given), Button2
    /// only when it has one. A button or the back key (as Button2) closes the dialog, then the
    /// handler learns which it was.
    /// </summary>
    public class MessageDialog : Dialog
    {
        private readonly ButtonWidget _button1;

        private readonly ButtonWidget _button2;

        private readonly Action<MessageDialogButton> _handler;

        public MessageDialog(string largeMessage, string smallMessage, string button1Text = null, string button2Text = null, Action<MessageDialogButton> handler = null)
            : base("MessageDialog")
        {
            Children.Find<LabelWidget>(MessageDialogCode.LargeLabel).Text = largeMessage ?? string.Empty;
            Children.Find<LabelWidget>(MessageDialogCode.SmallLabel).Text = smallMessage ?? string.Empty;
            _button1 = Children.Find<ButtonWidget>(MessageDialogCode.Button1);
            _button2 = Children.Find<ButtonWidget>(MessageDialogCode.Button2);
            _button1.Text = button1Text ?? LocalizationController.Instance().GetDescriptionUI(UIElement.OkButton);
            _button2.Text = button2Text ?? string.Empty;
            _button2.IsVisible = button2Text != null;
            _handler = handler;
        }

        public override void Update()
        {
            base.Update();
            if (_button1.IsClicked)
                Dismiss(MessageDialogButton.Button1);
            else if (_button2.IsClicked || IsBackButtonClicked)
                Dismiss(MessageDialogButton.Button2);
        }

        private void Dismiss(MessageDialogButton button)
        {
            DialogsManager.HideDialog(this);
            _handler?.Invoke(button);
        }
    }
}
