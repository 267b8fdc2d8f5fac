/*
 * Overlay for positioning a blueprint's marker in the world before it is built or bought. Enter
 * turns on blueprint placement mode and starts marker placement for the given blueprint. Each
 * Update forwards move-rose, vertical and rotate input to the shared marker builder and handles
 * the back, build and buy buttons. Leave clears the mode flags, ends placement and asks for an
 * interstitial check.
 */
using Core;
using XCraft.Craft.Controllers;
using XCraft.Craft.Extensions;
using XCraft.Craft.Game.Subsystems.Blueprints;
using XCraft.Craft.Widgets;

namespace Craft
{
    public class PlaceBlueprintWidget : BlueprintWidgetBase
    {
        readonly WELDAZO.TCraft.Blueprint _blueprint;
        readonly MoveRoseWidget _moveRose;
        readonly FlyWidget _upDownButton;
        readonly BitmapButtonWidget _buildButton;
        readonly BitmapButtonWidget _buyButton;
        readonly BitmapButtonWidget _rotateButton;

        public PlaceBlueprintWidget(ComponentPlayer player, WELDAZO.TCraft.Blueprint blueprint) : base(player, new PlaceBlueprintCamera(player), "PlaceBlueprintWidget")
        {
            _blueprint = blueprint;

            _moveRose = Children.Find<MoveRoseWidget>("MoveRose");
            _upDownButton = Children.Find<FlyWidget>("UpDownButton");
            _buildButton = Children.Find<BitmapButtonWidget>("BuildButton");
            _buyButton = Children.Find<BitmapButtonWidget>("BuyButton");
            _rotateButton = Children.Find<BitmapButtonWidget>("RotateButton");
            // The cost label is set once here and is not read from the blueprint.
            Children.Find<LabelWidget>("CostLabel").Text = 50.ToString();
        }

        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.PlaceBlueprint;

        public override void Enter(params object[] parameters)
        {
            // The placement flag is raised and placement started before the base Enter runs;
            // IsGameWidget is set afterwards.
            GameManager.IsBlueprintPlacementMode = true;
            SSBlueprints.BlueprintMarkerBuilder.StartPlacement(_blueprint);
            base.Enter(parameters);
            GameManager.IsGameWidget = true;
        }

        public override void Leave()
        {
            GameManager.IsBlueprintPlacementMode = false;
            GameManager.IsGameWidget = false;
            SSBlueprints.BlueprintMarkerBuilder.EndPlacement();
            base.Leave();
            AdvertisingController.Instance.ShowInterstitialTimeCheck();
        }

        void Build()
        {
            if (SSBlueprints.BlueprintMarkerBuilder.CheckCanBuild())
            {
                // Leave runs first, so placement mode is already off and placement ended when
                // Place runs; the build-mode flag is raised only for the duration of Place.
                Leave();
                GameManager.IsBlueprintMarkerBuildMode = true;
                SSBlueprints.BlueprintMarkerBuilder.Place();
                GameManager.IsBlueprintMarkerBuildMode = false;
            }
        }

        void Buy()
        {
            if (SSBlueprints.BlueprintMarkerBuilder.CheckCanBuild())
            {
                // Unlike Build, buying keeps this screen open and passes it to the builder.
                SSBlueprints.BlueprintMarkerBuilder.Buy(this);
            }
        }

        public override void Update()
        {
            base.Update();

            if (_moveRose.IsClickDirection)
            {
                SSBlueprints.BlueprintMarkerBuilder.MoveMarker(_moveRose.Direction.ToV3i());
            }

            Vector3 flyDirection = _upDownButton.Direction;

            if (flyDirection != Vector3.Zero)
            {
                // Only the Y component of the fly direction is used, truncated to an int.
                SSBlueprints.BlueprintMarkerBuilder.VerticalMove((int) flyDirection.Y);
            }

            // At most one of back, build, buy and rotate is handled per frame, in that order of
            // priority; movement input above is applied every frame regardless.
            if (IsBackButtonClicked)
            {
                Leave();
            }
            else if (_buildButton.IsClicked)
            {
                Build();
            }
            else if (_buyButton.IsClicked)
            {
                Buy();
            }
            else if (_rotateButton.IsClicked)
            {
                SSBlueprints.BlueprintMarkerBuilder.RotateMarker();
            }
        }
    }
}
