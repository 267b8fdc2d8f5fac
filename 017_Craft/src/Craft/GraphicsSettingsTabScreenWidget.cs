/*
 * Runs the graphics tab of the settings screen: brightness, resolution, visibility range, field of
 * view and two display toggles. The visibility-range and field-of-view sliders move over list
 * indices, while SettingsManager stores the actual values. Each update maps an index to a value,
 * then maps the stored value back to an index. InitializeComponent loads the visibility range list
 * and sets slider bounds. Enter and UpdateTab keep the widgets matched to SettingsManager and send
 * a SettingChangeEvent for each change.
 */
using XCraft.Craft.Controllers.Performance.VisibilityRange;

namespace Craft
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using Core;
	using WELDAZO.TCraft;

	public sealed class GraphicsSettingsTabScreenWidget : SettingsTabScreen
	{
		/// <summary>
		/// The list is static, so the list loaded by the latest InitializeComponent is shared by
		/// all instances.
		/// </summary>
		private static List<int> _visibilityRanges;
		/// <summary>
		/// Field-of-view choices in 10-step increments. The slider holds an index, so index 3 means
		/// 70.
		/// </summary>
		private static readonly List<int> FieldOfViewIntervals = new List<int> { 40, 50, 60, 70, 80, 90, 100 };
		private SliderWidget _visibilityRangeSlider;
		private SliderWidget _viewAnglesSlider;
		private SliderWithButtonsWidget _resolutionSlider;
		private SliderWidget _brightnessSlider;
		private ButtonWidget _displayFpsCounterButton;
		private ButtonWidget _breakingIndicatorButton;
		private UniformSpacingPanelWidget _breakingIndicatorPanel;

		public override void InitializeComponent()
		{
			this._brightnessSlider = Children.Find<SliderWidget>("BrightnessSlider", true);
			this._brightnessSlider.Value = SettingsManager.Brightness;

			this._resolutionSlider = this.Children.Find<SliderWithButtonsWidget>("ResolutionSlider", true);
			this._resolutionSlider.Init(0f, 2f, (int)SettingsManager.ResolutionMode);
			this.UpdateResolutionLabel(SettingsManager.ResolutionMode);

			_visibilityRanges = VRController.CurrentDataVR.VisibilityRanges;
			this._visibilityRangeSlider = this.Children.Find<SliderWidget>("VisibilityRangeSlider", true);
			this._visibilityRangeSlider.MinValue = 0f;
			this._visibilityRangeSlider.MaxValue = _visibilityRanges.Count - 1;
			this.UpdateVisibilityRangeLabel();

			this._viewAnglesSlider = Children.Find<SliderWidget>("ViewAnglesSlider", true);
			this._viewAnglesSlider.Value = SettingsManager.ViewAngleMode;
			this._viewAnglesSlider.MinValue = 0f;
			this._viewAnglesSlider.MaxValue = FieldOfViewIntervals.Count - 1;

			this._displayFpsCounterButton = this.Children.Find<ButtonWidget>("DisplayFpsCounterButton", true);
			this._displayFpsCounterButton.IsChecked = SettingsManager.DisplayFpsCounter;

			this._breakingIndicatorButton = this.Children.Find<ButtonWidget>("BreakingIndicatorButton", true);
			this._breakingIndicatorButton.IsChecked = SettingsManager.BreakingIndicator;
			this._breakingIndicatorPanel = this.Children.Find<UniformSpacingPanelWidget>("BreakingIndicatorPanel", true);
		}
		public override void Enter(ComponentPlayer player, WorldSettings worldSettings, View view, SettingsScreen screen)
		{
			// The nested conditional comes out true whenever a player exists, whatever the game
			// mode, and false otherwise.
			this._breakingIndicatorPanel.IsVisible = player != null? !GameManager.IsCreativeMode ? true : true : false;
			this.UpdateVisibilityRangeLabel();
			this._breakingIndicatorButton.IsChecked = SettingsManager.BreakingIndicator;
			this._displayFpsCounterButton.IsChecked = SettingsManager.DisplayFpsCounter;
			// A field of view not in the list puts the slider at index 2, which is 60.
			this._viewAnglesSlider.Value = FieldOfViewIntervals.IndexOf(SettingsManager.ViewAngleMode) >= 0 ? FieldOfViewIntervals.IndexOf(SettingsManager.ViewAngleMode) : 2;
		}
		public override void Leave()
		{
		}
		protected override void UpdateTab()
		{
			if (this._brightnessSlider.IsSliding)
			{
				float oldBrightness = SettingsManager.Brightness;
				SettingsManager.Brightness = this._brightnessSlider.Value;
				SettingChangeEvent.SendEvent("GraphicsSettings", "Brightness", oldBrightness.ToString(CultureInfo.InvariantCulture), SettingsManager.Brightness.ToString(CultureInfo.InvariantCulture));
			}
			else
			{
				// When the slider is not being dragged, it follows the stored brightness so
				// outside changes appear.
				this._brightnessSlider.Value = SettingsManager.Brightness;
			}

			var oldResolutionMode = SettingsManager.ResolutionMode;
			if (this._resolutionSlider.IsSliding)
				SettingsManager.ResolutionMode = (ResolutionMode)(int)this._resolutionSlider.Value;
			// Buttons are applied after the drag, and the value is then read back into the
			// setting, so either route can change the resolution within one frame.
			this._resolutionSlider.UpdateClick();
			SettingsManager.ResolutionMode = (ResolutionMode)(int)this._resolutionSlider.Value;
			this._resolutionSlider.Value = (int)SettingsManager.ResolutionMode;
			this.UpdateResolutionLabel(SettingsManager.ResolutionMode);
			if (oldResolutionMode != SettingsManager.ResolutionMode)
			{
				SettingChangeEvent.SendEvent("GraphicsSettings", "ResolutionMode", oldResolutionMode.ToString(), SettingsManager.ResolutionMode.ToString());
			}
			if (this._visibilityRangeSlider.IsSliding)
			{
				int oldVisibilityRange = SettingsManager.VisibilityRange;
				// The truncated slider value is clamped to the list bounds before the lookup. With
				// four ranges, a value of 3.9 selects index 3.
				SettingsManager.VisibilityRange = _visibilityRanges[MathUtils.Clamp((int)this._visibilityRangeSlider.Value, 0, _visibilityRanges.Count - 1)];
				SettingChangeEvent.SendEvent("GraphicsSettings", "VisibilityRange", oldVisibilityRange.ToString(), SettingsManager.VisibilityRange.ToString());
			}
			this.UpdateVisibilityRangeLabel();
			
			// A drag of 3.4 truncates to index 3 and stores 70. The following line puts the slider
			// back to that whole index.
			if (this._viewAnglesSlider.IsSliding)
			{
				int oldViewAngleMode = SettingsManager.ViewAngleMode;
				SettingsManager.ViewAngleMode = FieldOfViewIntervals[MathUtils.Clamp((int)this._viewAnglesSlider.Value, 0, FieldOfViewIntervals.Count - 1)];
				SettingChangeEvent.SendEvent("GraphicsSettings", "ViewAngleMode", oldViewAngleMode.ToString(), SettingsManager.ViewAngleMode.ToString());
			}
			this._viewAnglesSlider.Value = FieldOfViewIntervals.IndexOf(SettingsManager.ViewAngleMode) >= 0 ? FieldOfViewIntervals.IndexOf(SettingsManager.ViewAngleMode) : 2;

			// Only one toggle click is handled per frame.
			if (this._displayFpsCounterButton.IsClicked)
			{
				bool oldDisplayFpsCounter = SettingsManager.DisplayFpsCounter;
				SettingsManager.DisplayFpsCounter = !SettingsManager.DisplayFpsCounter;
				SettingChangeEvent.SendEvent("GraphicsSettings", "DisplayFpsCounter", oldDisplayFpsCounter.ToString(), SettingsManager.DisplayFpsCounter.ToString());
			}
			else if (this._breakingIndicatorButton.IsClicked)
			{
				bool oldBreakingIndicator = SettingsManager.BreakingIndicator;
				SettingsManager.BreakingIndicator = !SettingsManager.BreakingIndicator;
				SettingChangeEvent.SendEvent("GraphicsSettings", "BreakingIndicator", oldBreakingIndicator.ToString(), SettingsManager.BreakingIndicator.ToString());
			}

		}
		private void UpdateResolutionLabel(ResolutionMode resolutionMode)
		{
			switch (resolutionMode) {
				// A resolution mode other than the three known ones leaves the label text
				// unchanged.
				default:
					return;
				case ResolutionMode.Low:
					this._resolutionSlider.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.Low);
					return;
				case ResolutionMode.Medium:
					this._resolutionSlider.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.Medium);
					return;
				case ResolutionMode.High:
					this._resolutionSlider.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.High);
					break;
			}
		}
		private void UpdateVisibilityRangeLabel()
		{
			// Places the slider at the index of the stored range, or at 64 when the range is not
			// in the list.
			this._visibilityRangeSlider.Value = _visibilityRanges.IndexOf(SettingsManager.VisibilityRange) >= 0 ? _visibilityRanges.IndexOf(SettingsManager.VisibilityRange) : 64;
			this._visibilityRangeSlider.Text = LocalizationController.Instance().StringBuilder(new[]
			{
				LocalizationController.Instance().GetDescriptionUI(UIElement.RenderDistance) + ": " +
				(SettingsManager.VisibilityRange >> 3) + " " + LocalizationController.Instance().GetDescriptionUI(UIElement.Chunks)
			});
		}
	}
}
