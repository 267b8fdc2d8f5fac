using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// Tells that the device has little free space left. The button closes it.
    /// </summary>
    public class LowSpaceLeftDialog : OneButtonInformationDialog
    {
        public LowSpaceLeftDialog()
            : base("OneButtonInformationDialog")
        {
            MessageText = LocalizationController.Instance().GetDescriptionUI(UIElement.NotEnoughFreeSpace);
            OneButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.Close);
            OneButtonClicked = () => DialogsManager.HideDialog(this);
        }
    }
}
