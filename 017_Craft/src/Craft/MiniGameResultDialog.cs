using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// Tells that the minigame has ended; its button, or back, closes it.
    /// </summary>
    public class MiniGameResultDialog : OneButtonInformationDialog
    {
        public MiniGameResultDialog()
            : base("OneButtonInformationDialog")
        {
            MessageText = LocalizationController.Instance().GetDescriptionUI(UIElement.MinigameEnded);
            OneButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.OkButton);
            OneButtonClicked = Close;
        }

        public void Close()
        {
            DialogsManager.HideDialog(this);
        }
    }
}
