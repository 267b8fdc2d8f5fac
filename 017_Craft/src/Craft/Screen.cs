using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// A full screen: the shared frame with the content of Screens/&lt;name&gt;Screen and the
    /// localized header as its title. ScreensManager calls Enter and Leave on each switch.
    /// </summary>
    public abstract class Screen : ScreenAndGameWindowBase
    {
        /// <summary>
        /// A screen without the shared frame (no top bar, no back button).
        /// </summary>
        protected Screen()
        {
        }

        protected Screen(string name, UIElement header = UIElement.None)
            : base($"Screens/{name}Screen")
        {
            TopBar.Initialize(header == UIElement.None ? string.Empty : LocalizationController.Instance().GetDescriptionUI(header));
        }

        public abstract string GetScreenName();

        public virtual void Enter(object[] parameters)
        {
        }

        public virtual void Leave()
        {
        }

        protected override TopBarWidget GetTopBarWidget()
        {
            return new ScreenTopBarWidget();
        }

        protected override BottomBarWidget GetBottomBarWidget()
        {
            return null;
        }
    }
}
