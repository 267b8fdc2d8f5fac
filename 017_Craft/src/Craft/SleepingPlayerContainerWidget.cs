/*
 * Shows an awake button while the player sleeps: visibility follows the sleep-state event, and
 * Update wakes the player when the button is clicked.
 */
namespace Craft {
    using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

    internal class SleepingPlayerContainerWidget : InGameCantainerWidget {
        readonly ButtonWidget _awakeButton;

        public SleepingPlayerContainerWidget() {
            _awakeButton = Children.Find<ButtonWidget>(SleepingPlayerContainer.AwakeButton);
        }

        public override void Initialize(ComponentPlayer componentPlayer, TemplatesDatabase.ValuesDictionary vdComponentGUI) {
            base.Initialize(componentPlayer, vdComponentGUI);
            Player.ComponentSleep.SleepingStateChanged += isSleeping => {
                IsVisible = isSleeping;
                // The game widget recomputes content visibility so the other containers react to
                // this one's change.
                Player.GameWidget.UpdateContentVisible();
            };
        }

        public override void Update() {
            if (_awakeButton.IsClicked) {
                Player.ComponentSleep.WakeUpManual();
            }
        }
    }
}
