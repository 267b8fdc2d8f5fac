/*
 * Runs the debug tab of the settings screen, which flips static diagnostic flags and tunes several
 * input and blueprint limits. InitializeComponent finds the widgets, checks the toggle buttons
 * from the flags' current values and attaches the text-box handlers. Enter hides the outer debug
 * group while a player is in a world and refreshes the blueprint limits. UpdateTab runs each
 * frame: it applies at most one button click, then syncs three sliders both ways with
 * SettingsManager. Unlike the other tabs, it sends no change events.
 */
using System.Linq;
using XCraft.Craft.Controllers.GameLoggers;
using XCraft.Craft.Controllers.Performance.VisibilityRange;

namespace Craft
{
	using System;
	using Core;
	using XCraft.Craft.Game.Subsystems.Blueprints.Controllers;
	
	public sealed class DebugSettingsTabScreenWidget : SettingsTabScreen
	{
		private StackPanelWidget _outerDebugSettings;
		private ButtonWidget _alwaysFlyButton;
		private ButtonWidget _memoryUsageLoggerButton;
		private ButtonWidget _cullingLoggerButton;
		private ButtonWidget _isDrawLogStringButton;
		private ButtonWidget _dailyRewardEnableButton;
		private ButtonWidget _deviceAnalyzerButton;
		private ButtonWidget _mediationButton;
		private ButtonWidget _skyRenderingModeButton;
		private ButtonWidget _objectShadowsButton;
		private SliderWidget _creativeReachSlider;
		private SliderWidget _holdDurationSlider;
		private SliderWidget _dragDistanceSlider;
		private DefaultTextBoxWidget _maxBlueprintSizeXzTextBoxButton;
		private DefaultTextBoxWidget _maxBlueprintSizeYTextBoxButton;

		public override void Enter(ComponentPlayer player, WorldSettings worldSettings, View view, SettingsScreen screen) 
		{
			// The outer debug settings are shown only when no player is passed in.
			this._outerDebugSettings.IsVisible = player == null;
			this._maxBlueprintSizeXzTextBoxButton.Text = BlueprintCreator.MaxBlueprintSizeXZ.ToString();
			this._maxBlueprintSizeYTextBoxButton.Text = BlueprintCreator.MaxBlueprintSizeY.ToString();
		}
		public override void Leave() 
		{
		}
		protected override void UpdateTab()
		{
			// Only the first clicked button in this chain is handled in a frame.
			if (this._dailyRewardEnableButton.IsClicked)
			{
				SettingsManager.IsDailyRewardEnable = !SettingsManager.IsDailyRewardEnable;
			}
			else if (this._deviceAnalyzerButton.IsClicked)
			{
				ScreensManager.SwitchScreen(DeviceAnalyzerScreen.ScreenName, new object[0]);
			}
			else if (this._mediationButton.IsClicked)
			{
				AdvertisingController.Instance.StartTestActivity();
			}
			else if (this._memoryUsageLoggerButton.IsClicked)
			{
				MemoryUsageLogger.IsEnable = !MemoryUsageLogger.IsEnable;
			}
			else if (this._cullingLoggerButton.IsClicked)
			{
				SubsystemTerrain.IsLoggerEnable = !SubsystemTerrain.IsLoggerEnable;
			}
			else if (this._isDrawLogStringButton.IsClicked)
			{
				PerformanceManager.IsDrawLogString = !PerformanceManager.IsDrawLogString;
			}
			else if (this._skyRenderingModeButton.IsClicked)
			{
				var enumValues = EnumUtils.GetEnumValues(typeof(SkyRenderingMode));
				// Moves to the next sky rendering mode and wraps. With three values, index 2
				// becomes (2 + 1) % 3 = 0. A value not in the list gives IndexOf -1, so it moves
				// to the first value.
				SettingsManager.SkyRenderingMode = (SkyRenderingMode)((enumValues.IndexOf((int)SettingsManager.SkyRenderingMode) + 1) % enumValues.Count);
			}
			else if (this._objectShadowsButton.IsClicked)
			{
				SettingsManager.ObjectsShadowsEnabled = !SettingsManager.ObjectsShadowsEnabled;
			}
			else if (this._alwaysFlyButton.IsClicked)
			{
				ComponentLocomotion.AlwaysFlyEnable = !ComponentLocomotion.AlwaysFlyEnable;
			}

			this._skyRenderingModeButton.Text = SettingsManager.SkyRenderingMode.ToString();
			this._objectShadowsButton.Text = SettingsManager.ObjectsShadowsEnabled ? "Enabled" : "Disabled";
			
			
			// Each slider follows the same pattern: a drag writes the setting, then the slider is
			// reset from the setting so changes made elsewhere also show.
			if (this._creativeReachSlider.IsSliding)
				SettingsManager.CreativeReach = this._creativeReachSlider.Value;
			this._creativeReachSlider.Value = SettingsManager.CreativeReach;
			this._creativeReachSlider.Text = string.Format("{0:0.0} blocks", SettingsManager.CreativeReach);
			if (this._holdDurationSlider.IsSliding)
				SettingsManager.MinimumHoldDuration = this._holdDurationSlider.Value;
			this._holdDurationSlider.Value = SettingsManager.MinimumHoldDuration;
			// The hold duration is stored in seconds and shown in milliseconds. For example, 0.25
			// is shown as 250ms.
			this._holdDurationSlider.Text = string.Format("{0}ms", MathUtils.Round(1000f * SettingsManager.MinimumHoldDuration));
			if (this._dragDistanceSlider.IsSliding)
				SettingsManager.MinimumDragDistance = this._dragDistanceSlider.Value;
			this._dragDistanceSlider.Value = SettingsManager.MinimumDragDistance;
			this._dragDistanceSlider.Text = string.Format("{0} pix", MathUtils.Round(SettingsManager.MinimumDragDistance));
		}

		public override void InitializeComponent()
		{
			this._alwaysFlyButton = Children.Find<ButtonWidget>("AlwaysFlyButton", true);
			this._skyRenderingModeButton = this.Children.Find<ButtonWidget>("SkyRenderingModeButton", true);
			this._objectShadowsButton = this.Children.Find<ButtonWidget>("ObjectShadowsButton", true);
			this._creativeReachSlider = this.Children.Find<SliderWidget>("CreativeReachSlider", true);
			this._holdDurationSlider = this.Children.Find<SliderWidget>("HoldDurationSlider", true);
			this._dragDistanceSlider = this.Children.Find<SliderWidget>("DragDistanceSlider", true);
			this._outerDebugSettings = this.Children.Find<StackPanelWidget>("OuterDebugSettings", true);
			this._dailyRewardEnableButton = Children.Find<ButtonWidget>("IsDailyRewardEnable", true);
			this._dailyRewardEnableButton.IsChecked = SettingsManager.IsDailyRewardEnable;
			this._deviceAnalyzerButton = Children.Find<ButtonWidget>("DeviceAnalyzerButton", true);
			this._mediationButton = Children.Find<ButtonWidget>("MediationButton", true);
			this._memoryUsageLoggerButton = Children.Find<ButtonWidget>("MemoryUsageLoggerButton", true);
			this._memoryUsageLoggerButton.IsChecked = MemoryUsageLogger.IsEnable;
			this._cullingLoggerButton = Children.Find<ButtonWidget>("CullingLoggerButton", true);
			this._cullingLoggerButton.IsChecked = SubsystemTerrain.IsLoggerEnable;
			this._isDrawLogStringButton = Children.Find<ButtonWidget>("IsDrawLogStringButton", true);
			this._isDrawLogStringButton.IsChecked = PerformanceManager.IsDrawLogString;
			this._maxBlueprintSizeXzTextBoxButton = Children.Find<DefaultTextBoxWidget>("MaxBlueprintSizeXZTextBoxButton", true);
			this._maxBlueprintSizeXzTextBoxButton.TextChanged += _ =>
			{
				if (uint.TryParse(this._maxBlueprintSizeXzTextBoxButton.Text, out uint value))
				{
					BlueprintCreator.MaxBlueprintSizeXZ = value;
				}
				else
				{
					this._maxBlueprintSizeXzTextBoxButton.Text = BlueprintCreator.MaxBlueprintSizeXZ.ToString();
				}
			};
			this._maxBlueprintSizeYTextBoxButton = Children.Find<DefaultTextBoxWidget>("MaxBlueprintSizeYTextBoxButton", true);
			this._maxBlueprintSizeYTextBoxButton.TextChanged += _ =>
			{
				if (uint.TryParse(this._maxBlueprintSizeYTextBoxButton.Text, out uint value))
				{
					BlueprintCreator.MaxBlueprintSizeY = value;
				}
				else
				{
					this._maxBlueprintSizeYTextBoxButton.Text = BlueprintCreator.MaxBlueprintSizeY.ToString();
				}
			};
		}
	}
}
