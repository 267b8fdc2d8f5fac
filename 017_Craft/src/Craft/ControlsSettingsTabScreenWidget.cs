/*
 * Binds the controls tab of the settings screen to the shared SettingsManager values.
 * InitializeComponent finds the widgets once. Enter copies the current settings into them each
 * time the tab opens. UpdateTab runs each frame: it writes any slider or button change back to
 * SettingsManager and sends a SettingChangeEvent with the old and new value. The controls size is
 * stored as one of four fixed scale values, but the slider works in indices into that table.
 */
using System;
using System.Globalization;
using Core;

namespace Craft
{
	public sealed class ControlsSettingsTabScreenWidget : SettingsTabScreen
	{
		/// <summary>
		/// Allowed controls scales, in slider order; the slider stores an index from 0 to 3 into
		/// this table, not the scale itself.
		/// </summary>
		private static readonly float[] ControlSizes = new float[] { 0.6f, 0.64f, 0.71f, 0.8f };
		private SliderWidget _sensitivitySlider;
		private SliderWithButtonsWidget _controlsSizeSlider;
		private ButtonWidget _flipVerticalAxisButton;
		private ButtonWidget _leftHandedLayoutButton;
		private ButtonWidget _autoJumpButton;
		private UniformSpacingPanelWidget _moveControlModePanel;
		private ButtonWidget _moveControlModeButton;

		public override void InitializeComponent()
		{
			this._sensitivitySlider = this.Children.Find<SliderWidget>("SensitivitySlider", true);
			this._controlsSizeSlider = this.Children.Find<SliderWithButtonsWidget>("ControlsSizeSlider", true);
			int index = Array.IndexOf(ControlSizes, SettingsManager.ControlsSize);
			this._controlsSizeSlider.Init(0f, ControlSizes.Length - 1, index > -1 ? index : 2);
			this._flipVerticalAxisButton = this.Children.Find<ButtonWidget>("FlipVerticalAxis", true);
			this._leftHandedLayoutButton = this.Children.Find<ButtonWidget>("LeftHandedLayout", true);
			this._autoJumpButton = this.Children.Find<ButtonWidget>("AutoJump", true);
			this._moveControlModePanel = this.Children.Find<UniformSpacingPanelWidget>("MoveControlModePanel", true);
			this._moveControlModeButton = this.Children.Find<ButtonWidget>("MoveControlMode", true);
		}

		public override void Enter(ComponentPlayer player, WorldSettings worldSettings, View view, SettingsScreen screen)
		{
			this._moveControlModeButton.IsChecked = SettingsManager.MoveControlMode == MoveControlMode.Pad;
			this._autoJumpButton.IsChecked = SettingsManager.AutoJump;
			this._leftHandedLayoutButton.IsChecked = SettingsManager.LeftHandedLayout;
			this._flipVerticalAxisButton.IsChecked = SettingsManager.FlipVerticalAxis;
			// One slider drives both sensitivities, so look sensitivity is made equal to move
			// sensitivity before the slider shows it.
			SettingsManager.LookSensitivity = SettingsManager.MoveSensitivity;
			this._sensitivitySlider.Value = SettingsManager.LookSensitivity;
			int index = Array.IndexOf(ControlSizes, SettingsManager.ControlsSize);
			this._controlsSizeSlider.Value = index > -1 ? index : 2;
		}

		public override void Leave()
		{
		}

		protected override void UpdateTab()
		{
			if (this._sensitivitySlider.IsSliding)
			{
				float oldMoveSensitivity = SettingsManager.MoveSensitivity;
				// The old look value is read from MoveSensitivity because this tab always writes
				// both together.
				float lookSensitivity = SettingsManager.MoveSensitivity;
				SettingsManager.MoveSensitivity = this._sensitivitySlider.Value;
				SettingsManager.LookSensitivity = this._sensitivitySlider.Value;
				SettingChangeEvent.SendEvent("ControlsSettings", "MoveSensitivity", oldMoveSensitivity.ToString(CultureInfo.InvariantCulture), SettingsManager.MoveSensitivity.ToString(CultureInfo.InvariantCulture));
				SettingChangeEvent.SendEvent("ControlsSettings", "LookSensitivity", lookSensitivity.ToString(CultureInfo.InvariantCulture), SettingsManager.LookSensitivity.ToString(CultureInfo.InvariantCulture));
			}
			var oldControlsSize = SettingsManager.ControlsSize;
			// A drag writes the size straight away; the unconditional write after UpdateClick also
			// stores changes made with the slider's buttons.
			if (this._controlsSizeSlider.IsSliding)
				SettingsManager.ControlsSize = ControlSizes[MathUtils.Clamp((int)this._controlsSizeSlider.Value, 0, ControlSizes.Length - 1)];
			this._controlsSizeSlider.UpdateClick();
			// The float value is truncated and then clamped to 0..3, so a value of 2.7 selects
			// index 2, which is 0.71.
			SettingsManager.ControlsSize = ControlSizes[MathUtils.Clamp((int)this._controlsSizeSlider.Value, 0, ControlSizes.Length - 1)];
			if (oldControlsSize != SettingsManager.ControlsSize && oldControlsSize != SettingsManager.ControlsSize)
				SettingChangeEvent.SendEvent("ControlsSettings", "ControlsSize", oldControlsSize.ToString(CultureInfo.InvariantCulture), SettingsManager.ControlsSize.ToString(CultureInfo.InvariantCulture));
			// Writing the index back snaps the slider to a whole table position, so it never rests
			// between two sizes.
			var index = Array.IndexOf(ControlSizes, SettingsManager.ControlsSize);
			this._controlsSizeSlider.Value = index > -1 ? index : 2;

			// The else-if chain handles at most one button click per frame.
			if (this._moveControlModeButton.IsClicked)
			{
				MoveControlMode oldMoveControlMode = SettingsManager.MoveControlMode;
				// Steps to the next mode and wraps at the end; with two modes, 1 becomes (1 + 1) %
				// 2 = 0. This relies on the enum values running from 0 to count - 1.
				SettingsManager.MoveControlMode = (MoveControlMode)(((int)SettingsManager.MoveControlMode + 1) % EnumUtils.GetEnumValues(typeof(MoveControlMode)).Count);
				SettingChangeEvent.SendEvent("ControlsSettings", "MoveControlMode", oldMoveControlMode.ToString(), SettingsManager.MoveControlMode.ToString());
			}
			else if (this._leftHandedLayoutButton.IsClicked)
			{
				bool oldLeftHandedLayout = SettingsManager.LeftHandedLayout;
				SettingsManager.LeftHandedLayout = !SettingsManager.LeftHandedLayout;
				SettingChangeEvent.SendEvent("ControlsSettings", "LeftHandedLayout", oldLeftHandedLayout.ToString(), SettingsManager.LeftHandedLayout.ToString());
			}
			else if (this._flipVerticalAxisButton.IsClicked)
			{
				bool oldFlipVerticalAxis = SettingsManager.FlipVerticalAxis;
				SettingsManager.FlipVerticalAxis = !SettingsManager.FlipVerticalAxis;
				SettingChangeEvent.SendEvent("ControlsSettings", "FlipVerticalAxis", oldFlipVerticalAxis.ToString(), SettingsManager.FlipVerticalAxis.ToString());
			}
			else if (this._autoJumpButton.IsClicked)
			{
				var oldAutoJump = SettingsManager.AutoJump;
				SettingsManager.AutoJump = !SettingsManager.AutoJump;
				SettingChangeEvent.SendEvent("ControlsSettings", "AutoJump", oldAutoJump.ToString(), SettingsManager.AutoJump.ToString());
			}
		}
	}
}
