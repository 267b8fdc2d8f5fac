using System.Xml.Linq;
using Core;

namespace Craft
{
	/// <summary>
	/// One tab of the settings screen. Its layout is loaded from a file named after the concrete
	/// type, with "Widget" replaced by "Contents": ControlsSettingsTabScreenWidget loads
	/// Widgets/SettingsTabs/ControlsSettingsTabScreenContents. Only the shown tab acts on input.
	/// </summary>
	public abstract class SettingsTabScreen : CanvasWidget
	{
		protected SettingsTabScreen()
		{
			XElement node = ContentManager.Get<XElement>($"Widgets/SettingsTabs/{GetType().Name.Replace("Widget", "Contents")}");
			WidgetsManager.LoadWidgetContents(this, this, node);
			InitializeLanguage();
			InitializeComponent();
		}

		/// <summary>
		/// Finds the tab's widgets, once, after its layout is loaded.
		/// </summary>
		public abstract void InitializeComponent();

		/// <summary>
		/// player, worldSettings and view are null when the screen is opened outside a world.
		/// </summary>
		public abstract void Enter(ComponentPlayer player, WorldSettings worldSettings, View view, SettingsScreen screen);

		public abstract void Leave();

		protected abstract void UpdateTab();

		public override void Update()
		{
			if (IsVisible)
				UpdateTab();
		}
	}
}
