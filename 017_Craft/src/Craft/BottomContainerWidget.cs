/*
 * Builds the bottom strip of the in-game screen from named child widgets, binds the hotbar and
 * mob-jump control to the player, and switches which panels show depending on whether a modal
 * panel is open. The constructor looks up the children and registers the minigame stats and debug
 * containers with the group. Initialize hooks the rider's mount events, and
 * InitializeOnlyForGameMode adapts the hotbar to creative, survival and minigame worlds. Update
 * polls the inventory and action buttons each frame, while callers outside drive
 * UpdateActionButton and DisplayMessage. OnEntityAdded binds the hotbar to the player, and Dispose
 * unbinds it by passing null.
 */
using System.Linq;

namespace Craft {
    using Core;
    using XCraft.Craft.Widgets;
    using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

    public class BottomContainerWidget : InGameCantainerGroupWidget {
        readonly ButtonWidget _inventoryButton;
        readonly BitmapButtonWidget _actionButton;

        public HotbarInventoryWidget HotBarinventory { get; private set; }
        readonly MessageWidget _smallMessage;
        readonly MiniGamePlayerStatsContainerWidget _miniGamePlayerStatsContainer;
        readonly DebugContainerWidget _debugConteiner;
        readonly StackPanelWidget _inventoryContainer;
        readonly StackPanelWidget _notInventoryContainer;
        readonly MobJumpWidget _mobJumpWidget;

        public BottomContainerWidget() {
            HotBarinventory = Children.Find<HotbarInventoryWidget>(BottomContainer.HotbarInventory);
            _inventoryButton = Children.Find<ButtonWidget>(BottomContainer.InventoryButton);
            _actionButton = Children.Find<BitmapButtonWidget>(BottomContainer.ActionButton);
            _smallMessage = Children.Find<MessageWidget>(BottomContainer.SmallMessage);
            _mobJumpWidget = Children.Find<MobJumpWidget>(BottomContainer.MobJumpWidget);
            _inventoryContainer = Children.Find<StackPanelWidget>(BottomContainer.InventoryContainer);
            _notInventoryContainer = Children.Find<StackPanelWidget>(BottomContainer.NotInventoryContainer);
            _miniGamePlayerStatsContainer = Children.Find<MiniGamePlayerStatsContainerWidget>(BottomContainer.MiniGamePlayerStatsContainer);
            AddInGameCantainer(_miniGamePlayerStatsContainer);
            _debugConteiner = Children.Find<DebugContainerWidget>(BottomContainer.DebugContainer);
            AddInGameCantainer(_debugConteiner);
        }

        public override void Initialize(ComponentPlayer componentPlayer, TemplatesDatabase.ValuesDictionary vdComponentGUI) {
            base.Initialize(componentPlayer, vdComponentGUI);
            // On mount, the mount entity's ComponentCreature becomes the jump widget's target, or
            // null if the mount itself is null; on dismount the target is cleared.
            Player.ComponentRider.Mounted += mount => _mobJumpWidget.MountedCreature = mount?.Entity.FindComponent<ComponentCreature>();
            Player.ComponentRider.Dismounted += mount => _mobJumpWidget.MountedCreature = null;
            // This runs after base.Initialize, which is where Player comes from; the handlers
            // above and this call both dereference Player.
            Player.GameWidget.ControlsContainer.JumpWidget.Init(Player, _mobJumpWidget);
        }

        protected override void InitializeOnlyForGameMode() {
            var gridPanel = HotBarinventory.Children.Find<GridPanelWidget>(XCraft.Craft.Widgets.Enums.UI.GameWindow.HotbarInventoryWidget.InventoryGrid);

            // ToArray takes a snapshot of the grid's children, and OfType skips any child that is
            // not a slot; slot health bars are hidden only in creative worlds.
            foreach (var inventorySlotWidget in gridPanel.Children.ToArray().OfType<InventorySlotWidget>()) {
                inventorySlotWidget.HideHealthBar = GameInfo.WorldSettings.IsCreative;
            }

            // Stack count labels are shown only in survival, and the stats container only in
            // minigame worlds.
            HotBarCountLabelVisible = GameInfo.WorldSettings.IsSurvival;
            _miniGamePlayerStatsContainer.IsVisible = GameInfo.WorldSettings.IsMinigameWorld;
        }

        public override void UpdateContentVisible() {
            base.UpdateContentVisible();

            // While the whole strip is hidden, its inner panels keep their last visibility.
            if (!IsVisible) {
                return;
            }

            // With no modal panel the null-conditional yields null and "?? true" shows the
            // inventory row; with a modal panel open the row shows only if that panel's
            // IsShowHotBar is true.
            _inventoryContainer.IsVisible = Gui.ModalPanel?.IsShowHotBar ?? true;
            _notInventoryContainer.IsVisible = Gui.ModalPanel == null;
            // "??" binds tighter than "?:", so the test is (IsShowHotBar ?? true). With the hotbar
            // shown the margin Y is 1; otherwise the message moves up by the button height plus 1,
            // e.g. height 40 gives 41.
            _smallMessage.Margin = Gui.ModalPanel?.IsShowHotBar ?? true ? new Vector2(0, 1) : new Vector2(0, _inventoryButton.Size.Y + 1);

            // The debug container is hidden while a modal panel is open, but this method does not
            // show it again once the panel closes.
            if (Gui.ModalPanel != null) {
                _debugConteiner.IsVisible = false;
            }
        }

        public override void OnEntityAdded() {
            base.OnEntityAdded();
            HotBarinventory.AssignComponents(Player);
        }

        public override void Update() {
            // The button toggles the inventory: if any modal panel is open, FullInventory.Leave is
            // called; otherwise the inventory opens in default craft mode and becomes the modal
            // panel. The return skips the action-button check on the same frame.
            if (_inventoryButton.IsClicked) {
                if (Gui.ModalPanel != null) {
                    Gui.FullInventory.Leave();
                } else {
                    Gui.FullInventory.Enter(WELDAZO.TCraft.CraftMode.Default);
                    Gui.ModalPanel = Gui.FullInventory;

                }

                return;
            }

            if (_actionButton.IsClicked) {
                // The item in hand is used on the selected entity when there is one, otherwise on
                // the player.
                if (Player.SelectedEntity == null) {
                    Player.DoUsableAction(Player.ComponentMiner.ActiveItemInHand);
                }
                else {
                    Player.SelectedEntity.DoUsableAction(Player.ComponentMiner.ActiveItemInHand);
                }
            }
        }

        public override void Dispose() {
            base.Dispose();
            HotBarinventory.AssignComponents(null);
        }

        public void UpdateActionButton(WELDAZO.TCraft.UIElement uIElement) {
            // The button shows only for a real UI element and with no modal panel open; when
            // hidden, its text is cleared instead of localized.
            _actionButton.IsVisible = uIElement != WELDAZO.TCraft.UIElement.None && Gui.ModalPanel == null;
            _actionButton.Text = _actionButton.IsVisible ? LocalizationController.Instance().GetDescriptionUI(uIElement) : string.Empty;
        }

        /// <summary>
        /// Write-only; it forwards straight to the hotbar's count labels.
        /// </summary>
        public bool HotBarCountLabelVisible {
            set {
                HotBarinventory.CountLabelVisible = value;
            }
        }

        public bool MiniGamePlayerStatsVisible {
            set {
                _miniGamePlayerStatsContainer.IsVisible = value;
            }
        }

        public bool IsCinemaMode => _debugConteiner.IsCinemaMode;

        public bool IsActionButtonPressed => _actionButton.IsPressed;

        public void DisplayMessage(string text, bool blinking, bool blinkingWithTheSameText) {
            _smallMessage.DisplayMessage(text, blinking, blinkingWithTheSameText);
        }
    }
}
