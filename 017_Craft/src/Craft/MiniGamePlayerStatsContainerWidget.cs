/*
 * Shows minigame health and armor bars that follow MinigameManager events. Initialize and Dispose
 * add and remove the same two handlers, and only when the multiplayer manager is a
 * MinigameManager. Each handler passes its widget changes to Dispatcher.Dispatch instead of
 * setting them directly.
 */
namespace Craft {
    using Core;
    using WELDAZO.Network;
    using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

    internal class MiniGamePlayerStatsContainerWidget : InGameCantainerWidget {
        readonly LinearProgressBarWidget _health;
        readonly TextureProgressBarWidget _armor;

        public MiniGamePlayerStatsContainerWidget() {
            _health = Children.Find<LinearProgressBarWidget>(MiniGamePlayerStatsContainer.Health);
            _armor = Children.Find<TextureProgressBarWidget>(MiniGamePlayerStatsContainer.Armor);
        }

        public override void Initialize(ComponentPlayer componentPlayer, TemplatesDatabase.ValuesDictionary vdComponentGUI) {
            base.Initialize(componentPlayer, vdComponentGUI);
            IsVisible = GameInfo.WorldSettings.IsMinigameWorld;

            if (Player.Project.SSRemoteServer.MultiplayerManager is MinigameManager minigameManager) {
                minigameManager.HealthChanged += MinigameManager_HealthChanged;
                minigameManager.ArmorChanged += OnArmorChanged;
            }
        }

        public override void Dispose() {
            if (Player.Project.SSRemoteServer.MultiplayerManager is MinigameManager minigameManager) {
                minigameManager.HealthChanged -= MinigameManager_HealthChanged;
                minigameManager.ArmorChanged -= OnArmorChanged;
            }
        }

        void MinigameManager_HealthChanged(float current, float max) {
            Dispatcher.Dispatch(() => {
                // The bar takes the fraction and the label shows current truncated to int over
                // max, e.g. 35.6 of 50 gives 0.712 and "35/50".
                _health.Value = current / max;
                _health.TextLabel.Text = $"{(int)current}/{max}";
            });
        }

        void OnArmorChanged(int current, int max) {
            Dispatcher.Dispatch(() => {
                // The float cast avoids integer division: 3 of 10 gives 0.3, not 0. The bar hides
                // whenever armor is 0.
                _armor.Value = (float)current / max;
                _armor.IsVisible = _armor.Value > 0;
            });
        }
    }
}
