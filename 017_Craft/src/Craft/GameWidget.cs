/*
 * Root widget for the game screen, loaded from the "Widgets/GameWidget" XML, which exposes the
 * game view and the controls container. It records whether the game menu dialog is open through
 * WidgetAdded and WidgetRemoved. It refreshes the controls' visibility whenever any dialog is
 * added or removed. Update shows a banner spacer canvas once an advert banner has appeared.
 */
using System.Xml.Linq;
using Core;
using static XCraft.Craft.Widgets.Enums.UI.Screen;

namespace Craft
{
	public class GameWidget : CanvasWidget
	{
		public GameViewWidget GameViewWidget { get; private set; }

		public ControlsContainerWidget ControlsContainer { get; private set; }

		public bool ControlsVisible
		{
			get => ControlsContainer.IsVisible;
			set => ControlsContainer.IsVisible = value;
		}

		private readonly CanvasWidget _forBannerCanvas;

		public bool IsGameMenuDialogVisible { get; private set; }

		public GameWidget()
		{
			XElement xElement = ContentManager.Get<XElement>("Widgets/GameWidget");
			// The children must be loaded before the Find calls below can locate them.
			WidgetsManager.LoadWidgetContents(this, this, xElement);

			GameViewWidget = Children.Find<GameViewWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.GameWidget.View, true);
			ControlsContainer = Children.Find<ControlsContainerWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.GameWidget.ControlsContainer, true);
			_forBannerCanvas = Children.Find<CanvasWidget>(XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.GameWidget.ContainerForBanner, true);

			InitializeLanguage();
		}

		public void UpdateContentVisible()
		{
			ControlsContainer.UpdateContentVisible();
		}

		public override void Update()
		{
			// This runs once: after the canvas becomes visible the condition is false, so later
			// changes to the banner indent do not resize it.
			if (!_forBannerCanvas.IsVisible && AdvertisingController.Instance.IsBannerAppeared)
			{
				_forBannerCanvas.IsVisible = true;
				_forBannerCanvas.Size = new Vector2(_forBannerCanvas.Size.X, AdvertisingController.Instance.IndentBanner);
			}
		}

		public override void WidgetAdded(Widget widget)
		{
			if(widget is Dialog dialog)
			{
				// A menu opened from a mini-game does not set the flag, but removing any
				// GameMenuDialog clears it.
				if (dialog is GameMenuDialog menu && !menu.FromMiniGame)
				{
					IsGameMenuDialogVisible = true;
				}

				UpdateContentVisible();
			}
		}

		public override void WidgetRemoved(Widget widget)
		{
			if (widget is Dialog dialog)
			{
				if (dialog is GameMenuDialog)
				{
					IsGameMenuDialogVisible = false;
				}

				UpdateContentVisible();
			}
		}
	}
}
