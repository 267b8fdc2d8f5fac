using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// Tells that there is news. The button closes it.
    /// </summary>
    public class WhatsNewDialog : OneButtonInformationDialog
    {
        public WhatsNewDialog()
            : base("OneButtonInformationDialog")
        {
            MessageText = LocalizationController.Instance().GetDescriptionUI(UIElement.NewsButton);
            OneButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.Close);
            OneButtonClicked = () => DialogsManager.HideDialog(this);
        }
    }
}
