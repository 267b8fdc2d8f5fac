/*
 * Runs a minigame's death panel. Show starts a countdown on game time. Update counts it down on
 * the resurrect button, shows the death reason for the first few seconds, and calls the resurrect
 * callback when the enabled button is clicked. Close ends the countdown. Initialize must run
 * before Show, since Show reads game time from the subsystem it finds.
 */
using System;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Controllers;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;
using XCraft.Craft.Widgets.InGameCantainer.MinigameResurrect;
using WELDAZO.TCraft;
using Core;

namespace Craft
{
	public class MinigameResurrectContainerWidget : InGameCantainerWidget
	{
		private const int DEATH_MESSAGE_TIME = 5;
		private const string REPLACING_MARK = "NICKNAME";

		private double _resurrectTime;
		private double _deathMessageTime;

		private string _deathReasonText;

		private int _timeLeftToResurrect;

		private Action _resurrectActivated;
		private MinigameResurrectPanelOptions _resurrectPanelOptions;

		private bool _resurrecting;
		private SubsystemTime _subsystemTime;

		private readonly BitmapButtonWidget _resurrectButton;

        public MinigameResurrectContainerWidget()
		{
			_resurrectButton = Children
				.Find<BitmapButtonWidget>(MinigameResurrectContainer.ResurrectionButton);
			_resurrectButton.SetActive(false);
		}

		public override void Initialize(ComponentPlayer componentPlayer, ValuesDictionary vdComponentGUI)
		{
			base.Initialize(componentPlayer, vdComponentGUI);
			_subsystemTime = Player.
				Project
				.FindSubsystem<SubsystemTime>();
        }

        public void Show(MinigameResurrectPanelOptions resurrectPanelOptions)
		{
			// This runs before the _resurrecting check, so it happens on every Show call outside
			// test mode, repeated ones included.
			if (!XSettings.TestModeEnable)
			{
				AdvertisingController.Instance.ShowInterstitialTimeCheck();
			}

			// A second Show while a countdown runs does not restart it.
			if (_resurrecting)
			{
				return;
			}

			IsVisible = true;

			_resurrectPanelOptions = resurrectPanelOptions;
			_timeLeftToResurrect = _resurrectPanelOptions.ResurrectTimeout;
			_resurrectButton.Text = _timeLeftToResurrect.ToString();
			_resurrectButton.SetActive(false);

			// E.g. at game time 200 with a ResurrectTimeout of 8, the button unlocks at 208 and
			// the death message shows until 205.
			_resurrectTime = _subsystemTime.GameTime + _resurrectPanelOptions.ResurrectTimeout;
			_deathMessageTime = _subsystemTime.GameTime + DEATH_MESSAGE_TIME;

			var deathReason = DamageController.GetCauseOfDeath(resurrectPanelOptions.CauseOfDeath);

			_deathReasonText =
				resurrectPanelOptions.IsSelfInflictedDeath
				? deathReason
				: LocalizationController.Instance().GetDescriptionUI(UIElement.SlainByTheEggWarsPlayer)
					.Replace(REPLACING_MARK, resurrectPanelOptions.HitterNickname);

			// A null callback keeps whatever was stored before; Close clears it.
			if (resurrectPanelOptions.ResurrectActivated != null)
			{
				_resurrectActivated = resurrectPanelOptions.ResurrectActivated;
			}

			_resurrecting = true;
		}

		#region MODEL-CONTROLLER

        public override void Update()
		{
			if (_resurrecting)
			{
				// The cast truncates: 3.7 seconds left shows 3, and 0.9 shows as 0, which unlocks
				// the button.
				_timeLeftToResurrect = (int)(_resurrectTime - _subsystemTime.GameTime);

				if (_timeLeftToResurrect > 0)
				{
					_resurrectButton.Text = _timeLeftToResurrect.ToString();
				}
				else
				{
					_resurrectButton.SetActive(true);
					_resurrectButton.Text = LocalizationController.Instance()
						.GetDescriptionUI(UIElement.RespawnButton);
				}

				// The message is set again each frame, and only while the death message time has
				// not passed.
				if (_deathMessageTime - _subsystemTime.GameTime > 0)
				{
					Player.ComponentScreenOverlays.Message = _deathReasonText;
					Player.ComponentScreenOverlays.MessageFactor = 0.9f;
					Player.ComponentScreenOverlays.MessageColor = Color.Red;
				}

				if (_resurrectButton.IsClicked)
				{
					OnResurrectButtonClicked();
				}
			}
		}

		#endregion

		public void Close()
		{
			_resurrectActivated = null;
			_resurrecting = false;

			_resurrectButton.SetActive(false);
			IsVisible = false;
		}

		#region private METHODS

		private void OnResurrectButtonClicked()
		{
			// Locomotion is stopped while the callback runs and released afterwards.
			Player.ComponentLocomotion.Stop = true;

			if (_resurrectActivated != null)
			{
				_resurrectActivated();
			}

			Player.ComponentLocomotion.Stop = false;
		}

		#endregion
	}
}
