/*
 * Runs the game tab of the settings screen: sound and music volume, camera mode, difficulty, and
 * the world's always-day or always-night time mode. Enter stores the player, world settings and
 * view passed in, because UpdateTab needs them later. Enter also decides which option groups are
 * visible from creative mode and whether the world is a mini-game. UpdateTab runs each frame. It
 * writes slider and button changes to SettingsManager or to the world settings and reports them
 * through SettingChangeEvent. When the difficulty changes inside a world, it also removes
 * aggressive mobs and resets the player's minimum health.
 */
namespace Craft
{
	using System;
	using System.Globalization;
	using WELDAZO.CraftLib;
	using WELDAZO.TCraft;
	
	public sealed class GameSettingsTabScreenWidget : SettingsTabScreen
	{
		private StackPanelWidget _innerGameOptions;
		private StackPanelWidget _hipeGameOptionsInMiniGames;
		private SliderWidget _volumeSlider;
		private SliderWidget _musicVolumeSlider;
		private ButtonWidget _cameraGameModeButtonWidget;
		private SliderWithButtonsWidget _cameraGameModeButtonsWidget;
		private SliderWithButtonsWidget _difficultyLevelSliderWithButtons;
		private ButtonWidget _alwaysDayButton;
		private ButtonWidget _alwaysNightButton;
		private WorldSettings _worldSettings;
		private View _view;
		private ComponentPlayer _componentPlayer;

		public override void Enter(ComponentPlayer player, WorldSettings worldSettings, View view, SettingsScreen screen)
		{
			this._worldSettings = worldSettings;
			this._view = view;
			this._componentPlayer = player;
			// Inner game options appear only inside a world that is in creative mode; from a menu
			// with no player they stay hidden.
			this._innerGameOptions.IsVisible = this._componentPlayer != null ? GameManager.IsCreativeMode : false;
			if (this._worldSettings != null)
			{
				this._alwaysDayButton.IsChecked = this._worldSettings.TimeOfDayMode == TimeOfDayMode.Day;
				this._alwaysNightButton.IsChecked = this._worldSettings.TimeOfDayMode == TimeOfDayMode.Night;
				// Mini-game worlds hide this group; with no world settings, as in a menu, it is
				// shown.
				this._hipeGameOptionsInMiniGames.IsVisible = !this._worldSettings.IsMinigameWorld;
			}
			else
			{
				this._hipeGameOptionsInMiniGames.IsVisible = true;
			}
			this._difficultyLevelSliderWithButtons.Value = (int)SettingsManager.LevelDifficulty;
			this._volumeSlider.Value = SettingsManager.SoundsVolume;
			this._musicVolumeSlider.Value = SettingsManager.MusicVolume;
			this._cameraGameModeButtonsWidget.Value = (byte)SettingsManager.CameraGameMode;
		}

		public override void Leave()
		{
		}

		public override void InitializeComponent()
		{
			this._innerGameOptions = this.Children.Find<StackPanelWidget>("InnerGameOptions", true);
			this._hipeGameOptionsInMiniGames = this.Children.Find<StackPanelWidget>("HipeGameOptionsInMiniGames", true);
			this._volumeSlider = this.Children.Find<SliderWidget>("VolumeSlider", true);
			this._volumeSlider.Value = SettingsManager.SoundsVolume;
			this._musicVolumeSlider = this.Children.Find<SliderWidget>("MusicVolumeSlider", true);
			this._musicVolumeSlider.Value = SettingsManager.MusicVolume;
			this._alwaysDayButton = this.Children.Find<ButtonWidget>("AlwaysDayButton", true);
			this._alwaysNightButton = this.Children.Find<ButtonWidget>("AlwaysNightButton", true);
			UniformSpacingPanelWidget child1 = this.Children.Find<UniformSpacingPanelWidget>("AlwaysNightContainer", true);
			child1.IsVisible = false;
			this._cameraGameModeButtonsWidget = this.Children.Find<SliderWithButtonsWidget>("ThirdPersonViewSliderWithButtons", true);
			this._cameraGameModeButtonsWidget.Init(0f, 2f, (byte)SettingsManager.CameraGameMode);
			this._difficultyLevelSliderWithButtons = this.Children.Find<SliderWithButtonsWidget>("DifficultyLevelSliderWithButtons", true);
			this._difficultyLevelSliderWithButtons.Init(0f, 3f, (int)SettingsManager.LevelDifficulty);
		}
		
		protected override void UpdateTab()
		{
			// Volume sliders and day/night buttons share one else-if chain, so only one of them is
			// handled per frame.
			if (this._volumeSlider.IsSliding)
			{
				float oldValue = SettingsManager.SoundsVolume;
				SettingsManager.SoundsVolume = this._volumeSlider.Value;
				SettingChangeEvent.SendEvent("GameSettings", "SoundsVolume", oldValue.ToString(CultureInfo.InvariantCulture), SettingsManager.SoundsVolume.ToString(CultureInfo.InvariantCulture));
			}
			else if (this._musicVolumeSlider.IsSliding)
			{
				float oldValue = SettingsManager.MusicVolume;
				SettingsManager.MusicVolume = this._musicVolumeSlider.Value;
				SettingChangeEvent.SendEvent("GameSettings", "MusicVolume", oldValue.ToString(CultureInfo.InvariantCulture), SettingsManager.MusicVolume.ToString(CultureInfo.InvariantCulture));
			}
			else if (this._alwaysDayButton.IsClicked)
			{
				// These branches read _worldSettings directly, so they expect Enter to have
				// received non-null world settings.
				TimeOfDayMode oldTimeOfDayMode = this._worldSettings.TimeOfDayMode;
				this._alwaysNightButton.IsChecked = false;
				// Pressing again turns Day back to Normal. From Night or Normal, it sets Day.
				this._worldSettings.TimeOfDayMode = this._worldSettings.TimeOfDayMode == TimeOfDayMode.Day ? TimeOfDayMode.Normal : TimeOfDayMode.Day;
				SettingChangeEvent.SendEvent("GameSettings", "TimeOfDayMode", oldTimeOfDayMode.ToString(), this._worldSettings.TimeOfDayMode.ToString());
			}
			else if (this._alwaysNightButton.IsClicked)
			{
				TimeOfDayMode oldTimeOfDayMode = this._worldSettings.TimeOfDayMode;
				this._alwaysDayButton.IsChecked = false;
				this._worldSettings.TimeOfDayMode = this._worldSettings.TimeOfDayMode == TimeOfDayMode.Night ? TimeOfDayMode.Normal : TimeOfDayMode.Night;
				SettingChangeEvent.SendEvent("GameSettings", "TimeOfDayMode", oldTimeOfDayMode.ToString(), this._worldSettings.TimeOfDayMode.ToString());
			}

			// The change event fires only while dragging; a change made through the slider's
			// buttons is stored by the next write but is not reported.
			if (this._cameraGameModeButtonsWidget.IsSliding)
			{
				CameraGameMode oldCameraGameMode = SettingsManager.CameraGameMode;
				SettingsManager.CameraGameMode = (CameraGameMode)(byte)this._cameraGameModeButtonsWidget.Value;
				SettingChangeEvent.SendEvent("GameSettings", "CameraGameMode", oldCameraGameMode.ToString(), SettingsManager.CameraGameMode.ToString());
			}
			this._cameraGameModeButtonsWidget.UpdateClick();
			SettingsManager.CameraGameMode = (CameraGameMode)(byte)this._cameraGameModeButtonsWidget.Value;
			this._cameraGameModeButtonsWidget.Value = (byte)SettingsManager.CameraGameMode;
			// The active camera is updated every frame, even when the mode has not changed. When
			// no view was supplied, this call is skipped.
			this._view?.UpdateActiveCamera(SettingsManager.CameraGameMode);

			var oldLevelDifficulty = SettingsManager.LevelDifficulty;
			if (this._difficultyLevelSliderWithButtons.IsSliding)
				SettingsManager.LevelDifficulty = (LevelDifficulty)(int)this._difficultyLevelSliderWithButtons.Value;
			this._difficultyLevelSliderWithButtons.UpdateClick();
			SettingsManager.LevelDifficulty = (LevelDifficulty)(int)this._difficultyLevelSliderWithButtons.Value;
			this._difficultyLevelSliderWithButtons.Value = (int)SettingsManager.LevelDifficulty;
			// Comparing against the value read before the slider and buttons are applied means a
			// change is reported once, whichever way it was made.
			if (oldLevelDifficulty != SettingsManager.LevelDifficulty)
			{
				SettingChangeEvent.SendEvent("GameSettings", "LevelDifficulty", oldLevelDifficulty.ToString(), SettingsManager.LevelDifficulty.ToString());
			}
			if (this._componentPlayer != null && oldLevelDifficulty != SettingsManager.LevelDifficulty)
			{
				var project = this._componentPlayer.Project;
				var subsystemCreatureSpawnEx = project.FindSubsystem<SubsystemCreatureSpawn>();
				// A difficulty change in a live world removes aggressive mobs and resets the
				// player's minimum health.
				subsystemCreatureSpawnEx.DeleteAgressiveMobs();
				this._componentPlayer.ComponentVitalStats.SetMinHealth();
			}
			this.UpdateDifficultyLevelTextLabel(SettingsManager.LevelDifficulty);
		}
		private void UpdateDifficultyLevelTextLabel(LevelDifficulty levelDifficulty)
		{
			UIElement description;
			switch (levelDifficulty)
			{
				case LevelDifficulty.Peaceful:
					description = UIElement.Peaceful;
					break;
				case LevelDifficulty.Easy:
					description = UIElement.Easy;
					break;
				case LevelDifficulty.Normal:
					description = UIElement.Normal;
					break;
				case LevelDifficulty.Hard:
					description = UIElement.Hard;
					break;
				default:
					// A value outside the four known difficulties throws instead of leaving the
					// label stale.
					throw new ArgumentOutOfRangeException("levelDifficulty", levelDifficulty, null);
			}
			var localizationController = LocalizationController.Instance();
			this._difficultyLevelSliderWithButtons.Text =  localizationController.GetDescriptionUI(description);
		}


	}
}
