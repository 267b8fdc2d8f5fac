using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// Asks the player to rate the game; the caller may give the button another text. The button closes it.
    /// </summary>
    public class RateUsInformationDialog : OneButtonInformationDialog
    {
        public RateUsInformationDialog()
            : base("OneButtonInformationDialog")
        {
            MessageText = LocalizationController.Instance().GetDescriptionUI(UIElement.RateUsHeader);
            OneButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.RateUsButton);
            OneButtonClicked = () => DialogsManager.HideDialog(this);
        }

        /// <summary>
        /// No rule of its own: MainMenuScreen counts the returns from saving in
        /// SettingsManager.RateUsShowed and shows it on each.
        /// </summary>
        public static bool CanShow => true;
    }
}
