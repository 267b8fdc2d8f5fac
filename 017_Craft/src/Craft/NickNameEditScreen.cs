/*
 * Lets the player set a nickname before continuing into a shared world. The text box writes each
 * non-blank edit straight to SettingsManager.NickName, and the random button fills in a generated
 * name. Continue either runs the caller's action or starts the world version check for the game
 * data passed in on Enter.
 */
using Core;
using Craft;
using System;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft.Widgets;
using XCraft.Craft.Controllers.SharedWorld;
using XCraft.Craft.Helpers;
using ParametrsNickNameEditScreen = XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.NickNameEditScreenEP;

namespace Craft
{
    class NickNameEditScreen : Screen
    {
        readonly ButtonWidget _skinsButton;
        readonly ButtonWidget _continueButton;
        readonly ButtonWidget _randomnickName;
        readonly DefaultTextBoxWidget _nicknameTextBox;
        readonly PlayerModelWidget _playerModel;
        ParametrsNickNameEditScreen _nickNameEditScreenEP;

        /// <summary>
        /// Applied to the text box in the constructor to cap nickname length.
        /// </summary>
        public const int MaximumLength = 20;

        public static string ScreenName => "NickNameEdit";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public NickNameEditScreen() : base("NickName", UIElement.NickNameHeader)
        {
            _skinsButton = Children.Find<ButtonWidget>("SkinsButton");
            _continueButton = Children.Find<ButtonWidget>("ContinueButton");
            _randomnickName = Children.Find<ButtonWidget>("RandomnickName");
            _playerModel = Children.Find<PlayerModelWidget>("Model");
            _nicknameTextBox = Children.Find<DefaultTextBoxWidget>("NickNameTextBoxButton");
            _nicknameTextBox.MaximumLength = MaximumLength;

            // Makes sure a saved nickname exists before the box is filled, so the blank-text
            // handler has a name to restore.
            if (string.IsNullOrEmpty(SettingsManager.NickName))
            {
                SettingsManager.NickName = LocalizationController.Instance().GetRandomNickName();
            }

            _nicknameTextBox.Text = SettingsManager.NickName;
            _nicknameTextBox.TextChanged += (textBox) =>
            {
                // Blank or whitespace-only text is replaced by the last saved name, so this box
                // never stores an empty nickname.
                if (string.IsNullOrWhiteSpace(_nicknameTextBox.Text))
                {
                    _nicknameTextBox.Text = SettingsManager.NickName;
                }
                else
                {
                    SettingsManager.NickName = _nicknameTextBox.Text;
                }
            };
            AddClearWidget();
        }

        public override void Enter(object[] parameters)
        {
            base.Enter(parameters);

            _playerModel.Initialize();
            // parameters[0] must be a NickNameEditScreenEP, or the cast throws. It is kept for the
            // skins screen and for Continue.
            _nickNameEditScreenEP = (ParametrsNickNameEditScreen)parameters[0];
            _nicknameTextBox.IsManualClicked = true;
            // Refreshes the box from settings, which may have changed while the screen was away.
            _nicknameTextBox.Text = SettingsManager.NickName;
            SettingsManager.IsNickNameEditScreenVisited = true;
        }

        public override void Update()
        {
            base.Update();

            if (IsBackButtonClicked || _skinsButton.IsClicked)
            {
                // Both Back and Skins pass the same entry parameters on to the skins screen.
                ScreensManager.SwitchScreen(SkinsMultiPlayerScreen.ScreenName, _nickNameEditScreenEP);
            }
            if (_continueButton.IsClicked)
            {
                // Without game data, Continue does nothing. With it, a supplied Action takes
                // priority over the world version check.
                if (_nickNameEditScreenEP.GameData != null)
                {
                    if (_nickNameEditScreenEP.Action != null)
                    {
                        _nickNameEditScreenEP.Action();
                    }
                    else
                    {
                        SharedWorldController.Instance.DownloadWorldVersionCheck(_nickNameEditScreenEP.GameData);
                    }
                }
            }
            if (_randomnickName.IsClicked)
            {
                _nicknameTextBox.Text = LocalizationController.Instance().GetRandomNickName();
            }
        }
    }
}
