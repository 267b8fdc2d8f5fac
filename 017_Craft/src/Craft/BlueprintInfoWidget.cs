/*
 * Shows the name and built/total block counts of the current blueprint, and handles the finish and
 * remove buttons while the player builds from a blueprint. Visibility follows the player's
 * position. On each position change, the squared horizontal distances from the player to the
 * centre of every stored blueprint are computed once and cached. The nearest blueprint becomes
 * current if the player is close enough to it. The cache is dropped when the current blueprint
 * changes or when the player has moved away from where it was built. Initialize subscribes to both
 * events and Dispose removes the same handlers.
 */
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Helpers;
using TCraft = WELDAZO.TCraft;
using Widgets = XCraft.Craft.Widgets;

namespace Craft
{
    /// <summary>
    /// Вывод информации по чертежу (включая управляющие кнопки) во время строительства по чертежу.
    /// </summary>
    class BlueprintInfoWidget : InGameCantainerWidget
    {
        private readonly LabelWidget _infoLabel;
        private readonly BitmapButtonWidget _finishButton;
        private readonly BitmapButtonWidget _removeButton;

        /// <summary>
        /// Подсистема чертежей
        /// </summary>
        private SubsystemBlueprints _ssBlueprints;

        /// <summary>
        /// Дистанции свегобалижайшого чертежа к игроку
        /// </summary>
        private Dictionary<TCraft.BlueprintInfo, float> _blueprintDistances;
        /// <summary>
        /// Предыдущая позиция игрока
        /// </summary>
        private Vector2i _prevPlayerPosition;

        public BlueprintInfoWidget()
        {
            _infoLabel = Children.Find<LabelWidget>(Widgets.Enums.UI.Screen.GameScreen.BlueprintInfo.InfoLabel);
            _finishButton = Children.Find<BitmapButtonWidget>(Widgets.Enums.UI.Screen.GameScreen.BlueprintInfo.FinishButton);
            _removeButton = Children.Find<BitmapButtonWidget>(Widgets.Enums.UI.Screen.GameScreen.BlueprintInfo.RemoveButton);

            var finishLabel = Children.Find<LabelWidget>(Widgets.Enums.UI.Screen.GameScreen.BlueprintInfo.FinishLabel);
            // The caption is the localized finish text followed by a space and 50.
            finishLabel.Text = LocalizationController.Instance().GetDescriptionUI(TCraft.UIElement.FinishBlueprintButton) + " " + 50;
        }

        public override void Initialize(ComponentPlayer player, TemplatesDatabase.ValuesDictionary vdComponentGUI)
        {
            base.Initialize(player, vdComponentGUI);

            _ssBlueprints = Player.Project.SSBlueprints;

            // These handlers are removed in Dispose in reverse order.
            _ssBlueprints.CurrentBlueprintChanged += Blueprints_CurrentBlueprintChanged;
            Player.Body.PositionChanged += Player_PositionChanged;
        }

        public override void Dispose()
        {
            Player.Body.PositionChanged -= Player_PositionChanged;
            _ssBlueprints.CurrentBlueprintChanged -= Blueprints_CurrentBlueprintChanged;

            base.Dispose();
        }

        public override void Update()
        {
            base.Update();

            //Нужен при выходе из игры и перезаходе.
            var currentBlueprint = _ssBlueprints.CurrentBlueprint;
            // With no current blueprint, the label and buttons are left untouched for this frame.
            if (currentBlueprint == null)
                return;
            
            _infoLabel.Text = $"{currentBlueprint.Name}   {currentBlueprint.BuiltCount}/{currentBlueprint.TotalCount}";
            
            // At most one action runs per frame, and finish takes precedence over remove.
            if (_finishButton.IsClicked)
            {
                Finish(_ssBlueprints);
            }
            else if (_removeButton.IsClicked)
            {
                Remove(_ssBlueprints);
            }
        }

        private static void Finish(SubsystemBlueprints ssBlueprints)
        {
            ssBlueprints.BlueprintMarkerBuilder.Buy();
        }

        private static void Remove(SubsystemBlueprints ssBlueprints)
        {
            ssBlueprints.BlueprintStorage.RemoveCurrent();
        }

        /// <summary>
        /// При смене/удалении текущего чертежа.
        /// </summary>
        private void Blueprints_CurrentBlueprintChanged(TCraft.BlueprintInfo obj)
        {
            // Clearing the cache forces the distances to be recomputed on the next position
            // change.
            _blueprintDistances = null;
        }

        private void Player_PositionChanged(ComponentFrame obj)
        {
            // This is the larger horizontal extent of a size vector; Y is ignored because the
            // distances are measured in the XZ plane.
            int MaxSize(Vector3i v) => Core.MathUtils.Max(v.X, v.Z);

            if (_ssBlueprints.BlueprintStorage.Blueprints.Any())
            {
                var playerPosition = Player.Body.Position.ToV2i();
                // The cache is reused if present. GetDistance also records the position it was
                // built from.
                _blueprintDistances = _blueprintDistances ?? GetDistance(_ssBlueprints.BlueprintStorage.Blueprints.Keys, playerPosition);

                var playerDistance = Vector2i.SqrDistance(_prevPlayerPosition, playerPosition);
                // If the player is more than two cells from the cached position (squared distance
                // over 4), the cache is dropped and visibility is left as it was until the next
                // event. For example, a move from (0,0) to (2,1) gives 5 and resets the cache,
                // while a move to (2,0) gives 4 and keeps it.
                if (playerDistance > 4)
                {
                    _blueprintDistances = null;
                    return;
                }

                var minDistance =  _blueprintDistances.Values.Min();
                // With equal distances, the first entry in dictionary order wins.
                var nearBlueprint =  _blueprintDistances.First(i => i.Value == minDistance).Key;
                var limitDistance = MaxSize(nearBlueprint.Size); 

                // Squared values are compared. The threshold is the square of the blueprint's
                // larger side, but at least 25. For example, a blueprint 8 wide needs a distance
                // under 8 cells (64), while one 3 wide still allows 5 cells (25).
                IsVisible = minDistance < Core.MathUtils.Max(limitDistance * limitDistance, 25);
                // The current blueprint is only switched when the widget becomes visible.
                if (IsVisible)
                    _ssBlueprints.CurrentBlueprint = nearBlueprint;
            }
        }

        /// <summary>
        /// Получение расстояний от позиции до центров чертежей.
        /// </summary>
        private Dictionary<TCraft.BlueprintInfo, float> GetDistance(IEnumerable<TCraft.BlueprintInfo> bpInfo, Vector2i pos)
        {
            // Stores the position these distances belong to, for the movement check.
            _prevPlayerPosition = pos;
            return bpInfo.ToDictionary(i => i, i =>
            {
                // The centre is the integer midpoint of the bounds' start and end, projected to
                // 2D.
                var bpPosition = (i.Bounds.StartPos.ToV2i() + i.Bounds.EndPos.ToV2i()) / 2;
                return (float) Vector2i.SqrDistance(pos, bpPosition);
            });
        }
    }
}
