/*
 * Draws a horizontal compass strip that slides in from the left of the screen and back out. Along
 * it sit the cardinal-direction labels and markers for spawn, a Nether portal, the last death spot
 * and a village. Update works out the layout sizes once and drives the slide by stepping Margin.X
 * each frame. MeasureOverride flattens the player's facing onto the XZ plane, and every label and
 * marker gets its horizontal position from one shared angle-to-pixels mapping. Initialize restores
 * the portal and village targets and Save writes them back. Hiding raises CompassDisplayWasHidden
 * once the strip has fully left the screen.
 */
using System;
using System.Linq;
using Core;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Helpers;
using WELDAZO.TCraft.Portals;
using XCraft.Craft.Extensions;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

namespace Craft
{

    public class CompassDisplayWidget : InGameCantainerWidget
    {
        private const float MoveStepDistance = 25f;
        /// <summary>
        /// _widthCompass, _midCompassDisplay and _marginShownCompas stay zero until the first
        /// Update fills them and sets _isSizeSet. Twice _midCompassDisplay is the right end of the
        /// marker range.
        /// </summary>
        private float _widthCompass;
        private float _midCompassDisplay;
        private float _marginShownCompas;
        private bool _isSizeSet;

        private readonly LabelWidget _northLabel;
        private readonly LabelWidget _southLabel;
        private readonly LabelWidget _westLabel;
        private readonly LabelWidget _eastLabel;
        private readonly RectangleWidget _homeIcon;
        private readonly RectangleWidget _deathIcon;
        private readonly RectangleWidget _netherPortaIcon;
        private readonly RectangleWidget _villageIcone;
        private readonly CanvasWidget _iconContainer;
        private readonly ButtonWidget _hideCompassButton;
        private PlayerData _playerData;
        private SubsystemObsidianBlockBehavior _subsystemObsidianBlockBehavior;

        public event Action CompassDisplayWasHidden;

        /// <summary>
        /// _moveCompassDisplay is true while a slide is running. _signMoveDistance is +1 for
        /// sliding in and -1 for sliding out.
        /// </summary>
        private bool _moveCompassDisplay;
        private int _signMoveDistance;
        /// <summary>
        /// This field is static, so every instance shares it, and Save does not write it.
        /// InitEntryPortalToNether sets it and UpdateDeathIcon reads it.
        /// </summary>
        private static Vector3i? _entryPortalToNether;

        public CompassDisplayWidget()
        {
            // Child widgets are looked up by name in the loaded layout. The strip starts hidden
            // until Initialize restores its saved state.
            _northLabel = Children.Find<LabelWidget>(CompassDisplay.NorthLabel, true);
            _southLabel = Children.Find<LabelWidget>(CompassDisplay.SouthLabel, true);
            _westLabel = Children.Find<LabelWidget>(CompassDisplay.WestLabel, true);
            _eastLabel = Children.Find<LabelWidget>(CompassDisplay.EastLabel, true);
            _homeIcon = Children.Find<RectangleWidget>(CompassDisplay.HomeImage, true);
            _deathIcon = Children.Find<RectangleWidget>(CompassDisplay.DeathImage, true);
            _netherPortaIcon = Children.Find<RectangleWidget>(CompassDisplay.NetherPortalImage, true);
            _villageIcone = Children.Find<RectangleWidget>(CompassDisplay.VillageImage, true);
            _iconContainer = Children.Find<CanvasWidget>(CompassDisplay.IconContainer, true);
            _hideCompassButton = Children.Find<ButtonWidget>(CompassDisplay.HideCompassDisplayButton, true);
            IsVisible = false;
        }

        /// <summary>
        /// In the Nether, every measure pass clears this once the portal no longer appears in the
        /// world's portal list.
        /// </summary>
        public Vector3i? PortalToDisplay { get; set; }

        /// <summary>
        /// Outside the Nether the measure pass never touches this icon, so this setter decides
        /// whether it shows. In the Nether the next pass overwrites the value.
        /// </summary>
        public bool NetherPortaIconVisible
        {
            set => _netherPortaIcon.IsVisible = value;
        }

        public Vector2i? VillageToDisplay { get; set; }

        public override void Initialize(ComponentPlayer componentPlayer, TemplatesDatabase.ValuesDictionary vdComponentGUI)
        {
            base.Initialize(componentPlayer, vdComponentGUI);
            _subsystemObsidianBlockBehavior = Player.Project.FindSubsystem<SubsystemObsidianBlockBehavior>(true);
            _playerData = Player.PlayerData;
            // A saved visible state restarts the slide-in animation instead of placing the strip
            // at once.
            IsVisible = vdComponentGUI.GetValue("IsCompassDisplayVisible", false);
            if (IsVisible) ShowCompassDisplay();
            if (Player.Project.IsNether)
            {
                // (-1,-1,-1) marks "no portal" in saved data, matching what Save writes for a null
                // PortalToDisplay. The key is read and written only in Nether projects.
                Vector3i savedPortal = vdComponentGUI.GetValue("PortalToDisplay", new Vector3i(-1));
                PortalToDisplay = savedPortal == new Vector3i(-1) ? null : savedPortal;
            }
            // A missing key leaves VillageToDisplay null.
            if (vdComponentGUI.TryGetValue<Vector2i>("VillageToDisplay", out var objVillageToDisplay)) VillageToDisplay = (Vector2i)objVillageToDisplay;
        }

        public override void Save(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("IsCompassDisplayVisible", IsVisible);
            if (Player.Project.IsNether) valuesDictionary.SetValue("PortalToDisplay", PortalToDisplay != null ? PortalToDisplay.Value : new Vector3i(-1));
            // Only a set village is written, and Initialize treats an absent key as no village.
            if (VillageToDisplay != null) valuesDictionary.SetValue("VillageToDisplay", VillageToDisplay.Value);
        }

        /// <summary>
        /// Dropping all subscribers leaves the widget holding no listener references after
        /// disposal.
        /// </summary>
        public override void Dispose() => CompassDisplayWasHidden = null;

        public override void Update()
        {
            // This runs on the first Update only. _midCompassDisplay is half the width left after
            // taking out the hide button with both its margins and one death-icon width. Example:
            // strip 500, button 40 with margin 10, icon 30 gives (500 - 60 - 30) / 2 = 205.
            // _marginShownCompas centres the strip on screen, minus 25. Example: a 1280 screen
            // gives (1280 - 500) / 2 - 25 = 365.
            if (!_isSizeSet)
            {
                _isSizeSet = true;
                float buttonWidth = _deathIcon.Size.X;
                float width = _hideCompassButton.Size.X + 2.0f * _hideCompassButton.Margin.X;
                _widthCompass = Size.X;
                _midCompassDisplay = (_widthCompass - width - buttonWidth) / 2f;
                _marginShownCompas = (WidgetsManager.GetScreenSize.X - _widthCompass) / 2f - 25f;
            }
            if (_moveCompassDisplay)
            {
                // The finish check runs before the 25-unit step, so the last step can carry the
                // strip up to 25 units past its target. Example: at 350 with a target of 365 it
                // moves to 375.
                _moveCompassDisplay = !IsMovingFinished();
                if (_moveCompassDisplay) Margin = new Vector2(Margin.X + _signMoveDistance * 25f, Margin.Y);
            }
            // A click only flags the slide-out. The first step happens on the next Update, because
            // the movement block above has already run this frame.
            if (_hideCompassButton.IsClicked)
            {
                _moveCompassDisplay = true;
                _signMoveDistance = -1;
            }
        }

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            base.MeasureOverride(parentAvailableSize);
            // Once the strip is fully off to the left, all direction and marker work is skipped.
            if (Margin.X <= -_widthCompass) return;
            // Only the X and Z parts of the forward vector are kept, so pitch is ignored. The
            // resulting 2D vector is not renormalised.
            Vector2 forward = new Vector2(Player.Body.Matrix.Forward.X, Player.Body.Matrix.Forward.Z);
            UpdateWorldDirectionLabel(_northLabel, forward, Direction.North.ToV2());
            UpdateWorldDirectionLabel(_southLabel, forward, Direction.South.ToV2());
            UpdateWorldDirectionLabel(_westLabel, forward, Direction.East.ToV2());
            UpdateWorldDirectionLabel(_eastLabel, forward, Direction.West.ToV2());
            UpdateHomeAndPortalNetherIcon(forward);
            UpdateDeathIcon(forward);
            UpdateVillage(forward);
        }

        public void ShowCompassDisplay()
        {
            // Starts a slide to the right. The strip is made visible at once so it is drawn while
            // it moves in.
            _moveCompassDisplay = true;
            _signMoveDistance = 1;
            IsVisible = true;
        }

        public void InitEntryPortalToNether()
        {
            // Stores the player's position, rounded by ToV3i, but only while in the Upper
            // dimension. UpdateDeathIcon later uses it as the return point.
            if (Player.PlayerData.DimensionType != DimensionType.Upper) return;
            _entryPortalToNether = Player.Body.Position.ToV3i();
        }

        private void UpdateWorldDirectionLabel(
          Widget widget,
          Vector2 forwardPlayer,
          Vector2 axis)
        {
            // A label shows only when its axis is within 90 degrees of the facing (dot product
            // zero or more). Labels behind the player are hidden rather than pinned to an edge.
            var isAhead = (double)Vector2.Dot(forwardPlayer, axis) >= 0.0;
            widget.IsVisible = isAhead;
            if (!isAhead)
                return;
            var positionIcon = CalculateIconPosition(forwardPlayer, axis);
            // Labels sit at y -4 in the icon container, while destination markers sit at y 2.
            _iconContainer.SetWidgetPosition(widget, new Vector2(positionIcon, -4f));
        }

        private void UpdateHomeAndPortalNetherIcon(
          Vector2 forwardPlayer)
        {
            bool isNether = Player.Project.IsNether;
            _homeIcon.IsVisible = !isNether;
            if (isNether)
            {
                // A stored portal that is no longer among the world's Nether portals is forgotten.
                // This hides its icon and also removes the death marker's Nether fallback.
                Vector3i? portalToDisplay = PortalToDisplay;
                if (portalToDisplay.HasValue)
                {
                    portalToDisplay = PortalToDisplay;
                    if (!IsportalExist(portalToDisplay.Value))
                        PortalToDisplay = null;
                }
                _netherPortaIcon.IsVisible = PortalToDisplay != null;
                if (_netherPortaIcon.IsVisible)
                {
                    var portalPosition = PortalToDisplay ?? new Vector3i();
                    var portalDirection = Vector2.Normalize(new Vector2(portalPosition.X - Player.Body.Position.X,
                                                                        portalPosition.Z - Player.Body.Position.Z));
                    UpdateDestinationIcon(_netherPortaIcon, forwardPlayer, portalDirection);
                }
            }
            else
            {
                // Outside the Nether the home marker points to the player's spawn position, using
                // XZ only.
                var spawnDirection = Vector2.Normalize(_playerData.SpawnPosition.XZ - Player.Body.Position.XZ);
                UpdateDestinationIcon(_homeIcon, forwardPlayer, spawnDirection);
            }
        }

        private void UpdateVillage(Vector2 forwardPlayer)
        {
            // VillageToDisplay keeps the village's X in its X field and Z in its Y field.
            if (VillageToDisplay.HasValue)
            {
                _villageIcone.IsVisible = true;
                int x = VillageToDisplay.Value.X;
                int z = VillageToDisplay.Value.Y;
                var villageDirection = Vector2.Normalize(new Vector2(x - Player.Body.Position.X,
                                                                     z - Player.Body.Position.Z));
                UpdateDestinationIcon(_villageIcone, forwardPlayer, villageDirection);
            }
            else
                _villageIcone.IsVisible = false;
        }

        /// <summary>
        /// Matches only portals recorded with the Nether dimension type at exactly this position.
        /// </summary>
        private bool IsportalExist(Vector3i portalPosition) => _subsystemObsidianBlockBehavior.PortalManager.WorldSettings.WorldData.Portals.Any(p => p.DimensionType == DimensionType.Nether && p.Position == portalPosition);

        private void UpdateDeathIcon(Vector2 forwardPlayer)
        {

            // In the Upper dimension the marker is the death spot if the last death happened
            // there, otherwise the position stored on entering the Nether. In any other dimension
            // it is the death spot if the last death was in the Nether, otherwise PortalToDisplay.
            // A missing source gives (-1,-1,-1).
            var dimType = _playerData.DimensionType;
            var markerPosition = dimType == DimensionType.Upper
            ? (_playerData.DimensionTypeLastDeath == DimensionType.Upper
                ? _playerData.DeathPosition
                : (_entryPortalToNether.HasValue ? _entryPortalToNether.Value.ToV3() : new Vector3(-1f)))
            : (_playerData.DimensionTypeLastDeath == DimensionType.Nether
                ? _playerData.DeathPosition
                : (PortalToDisplay.HasValue ? PortalToDisplay.Value.ToV3() : new Vector3(-1f)));
            // Both (-1,-1,-1) and the origin count as no marker, so a real position exactly at the
            // origin is never shown.
            bool hasMarker = markerPosition != new Vector3(-1f) && markerPosition != Vector3.Zero;
            _deathIcon.IsVisible = hasMarker;
            if (!hasMarker)
                return;
            var x = markerPosition.X;
            var z = markerPosition.Z;
            var deathDirection = Vector2.Normalize(new Vector2(x - Player.Body.Position.X,
                                                               z - Player.Body.Position.Z));
            UpdateDestinationIcon(_deathIcon, forwardPlayer, deathDirection);
        }

        private void UpdateDestinationIcon(
          Widget widget,
          Vector2 forwardPlayer,
          Vector2 toDestination)
        {
            // A destination with a dot product of zero or less (beside or behind the player) is
            // pinned to an edge. It goes to 2 × _midCompassDisplay when the angle is negative and
            // to 0 otherwise. A destination ahead of the player uses the shared mapping.
            var positionIcon = (double)Vector2.Dot(forwardPlayer, toDestination) <= 0.0 ? (double)Vector2.Angle(forwardPlayer, toDestination) < 0.0 ? _midCompassDisplay * 2.0 : 0.0 : CalculateIconPosition(forwardPlayer, toDestination);
            _iconContainer.SetWidgetPosition(widget, new Vector2((float)positionIcon, 2f));
        }

        private float CalculateIconPosition(
          Vector2 forwardPlayer,
          Vector2 toDestination)
        {
            double angle = Vector2.Angle(forwardPlayer, toDestination);
            // An angle of 0 maps to _midCompassDisplay, and the 57/90 factor brings about 1.58
            // down to 0. Example: angle 0.79 gives (1 - 0.5) × mid, half of mid. A negative angle
            // of the same size lands the same distance to the other side.
            return (float)((1.0 - angle * 57.0 / 90.0) * _midCompassDisplay);
        }

        private bool IsMovingFinished()
        {
            // Sliding in finishes once Margin.X reaches _marginShownCompas. Sliding out finishes
            // once Margin.X is at or below minus the strip width, which puts the strip fully off
            // screen.
            var finishedMoving = _signMoveDistance == 1 ? Margin.X >= (double)_marginShownCompas : (double)Margin.X <= -_widthCompass;
            if ((finishedMoving == true) && _signMoveDistance == -1)
            {
                // Only the end of a slide-out hides the widget and raises CompassDisplayWasHidden.
                // The delegate is copied to a local before the null check and the call.
                IsVisible = false;
                Action compassDisplayWasHidden = CompassDisplayWasHidden;
                if (compassDisplayWasHidden != null)
                    compassDisplayWasHidden();
            }
            return finishedMoving;
        }
    }

}
