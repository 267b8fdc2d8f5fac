/*
 * Lets the player frame part of the world as a new blueprint, viewed through a
 * CreateBlueprintCamera. Enter starts creation and marks the game widget before the base class
 * swaps the camera; Leave restores the camera and then ends creation. Each Update refreshes
 * whether building is allowed and applies any move-rose direction to the frame bounds. It then
 * handles at most one of: vertical moves, back, build, or the six zoom buttons. Building leaves
 * the window first and creates the blueprint afterwards.
 */
using WELDAZO.CraftLib;
using XCraft.Craft.Extensions;
using TCraft = WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// Создание чертежа из части мира по рамке
    /// </summary>
    public class CreateBlueprintWidget : BlueprintWidgetBase
    {
        private readonly MoveRoseWidget _moveRose;
        private readonly BitmapButtonWidget _buildButton;

        private readonly BitmapButtonWidget _zoomInVerticalButton;
        private readonly BitmapButtonWidget _zoomOutVerticalButton;
        private readonly BitmapButtonWidget _zoomInHorizontalButton;
        private readonly BitmapButtonWidget _zoomOutHorizontalButton;

        private readonly BitmapButtonWidget _zoomInUpButton;
        private readonly BitmapButtonWidget _zoomOutUpButton;

        private readonly ClickableWidget _moveUpButton;
        private readonly ClickableWidget _moveDownButton;

        public CreateBlueprintWidget(ComponentPlayer player) : base(player,
            new CreateBlueprintCamera(player), "CreateBlueprintWidget")
        {
            // Finds the inner clickable of a button and attaches the shared auto-repeater to it,
            // so holding the button keeps firing.
            static ClickableWidget getClickable(ContainerWidget w, AutoRepeater ar)
            {
                var b = w.Children.Find<ClickableWidget>("Button.Clickable");
                b.AutoRepeater = ar;
                return b;
            }

            _moveRose = Children.Find<MoveRoseWidget>("MoveRose");

            _buildButton = Children.Find<BitmapButtonWidget>("BuildButton");

            _zoomInVerticalButton = Children.Find<BitmapButtonWidget>("ZoomInVerticalButton");
            _zoomOutVerticalButton = Children.Find<BitmapButtonWidget>("ZoomOutVerticalButton");

            _zoomInHorizontalButton = Children.Find<BitmapButtonWidget>("ZoomInHorizontalButton");
            _zoomOutHorizontalButton = Children.Find<BitmapButtonWidget>("ZoomOutHorizontalButton");

            _zoomInUpButton = Children.Find<BitmapButtonWidget>("ZoomInUpButton");
            _zoomOutUpButton = Children.Find<BitmapButtonWidget>("ZoomOutUpButton");


            // One repeater driven by game time is shared by the up and down buttons.
            var ar = new AutoRepeater(Project.SSTime);
            _moveUpButton = getClickable(Children.Find<BitmapButtonWidget>("MoveUpButton"), ar);
            _moveDownButton = getClickable(Children.Find<BitmapButtonWidget>("MoveDownButton"), ar);
        }

        public override XCraft.Craft.Widgets.GameWindowWidgetType WindowWidgetType =>
            XCraft.Craft.Widgets.GameWindowWidgetType.CreateBlueprint;

        public override void Enter(params object[] parameters)
        {
            // Creation starts before base.Enter switches to the blueprint camera.
            SSBlueprints.BlueprintCreator.StartCreating();
            GameManager.IsGameWidget = true;
            base.Enter(parameters);
        }

        public override void Leave()
        {
            // The camera and settings are restored before creation ends.
            base.Leave();

            SSBlueprints.BlueprintCreator.EndCreating();
            GameManager.IsGameWidget = false;
        }


        public override void Update()
        {
            base.Update();
            // The build button's state is recomputed every frame from the creator.
            _buildButton.IsEnabled = SSBlueprints.BlueprintCreator.CanCreate();

            // The move rose sits outside the else-chain below, so it can act in the same frame as
            // a button.
            if (_moveRose.IsClickDirection)
            {
                SSBlueprints.BlueprintCreator.MoveBounds(_moveRose.Direction.ToV3i());
            }

            // Up is checked before down; while either is held, the other buttons are ignored.
            if (_moveUpButton.IsPressedAutorepeat)
            {
                SSBlueprints.BlueprintCreator.MoveBounds(Vector3i.Up);
            }
            else if (_moveDownButton.IsPressedAutorepeat)
            {
                SSBlueprints.BlueprintCreator.MoveBounds(Vector3i.Down);
            }

            else if (IsBackButtonClicked)
            {
                Leave();
            }
            else if (_buildButton.IsClicked)
            {
                // Leave runs before Create, so Create happens after EndCreating and after the
                // camera has been restored.
                Leave();
                SSBlueprints.BlueprintCreator.Create();
            }
            else if (_zoomInVerticalButton.IsClicked)
            {
                // Each zoom button grows or shrinks the frame along one axis, as named by its
                // BlueprintZoom value.
                SSBlueprints.BlueprintCreator.ZoomBounds(TCraft.BlueprintZoom.VerticalIn);
            }
            else if (_zoomOutVerticalButton.IsClicked)
            {
                SSBlueprints.BlueprintCreator.ZoomBounds(TCraft.BlueprintZoom.VerticalOut);
            }
            else if (_zoomInHorizontalButton.IsClicked)
            {
                SSBlueprints.BlueprintCreator.ZoomBounds(TCraft.BlueprintZoom.HorizontalIn);
            }
            else if (_zoomOutHorizontalButton.IsClicked)
            {
                SSBlueprints.BlueprintCreator.ZoomBounds(TCraft.BlueprintZoom.HorizontalOut);
            }
            else if (_zoomInUpButton.IsClicked)
            {
                SSBlueprints.BlueprintCreator.ZoomBounds(TCraft.BlueprintZoom.UpIn);
            }
            else if (_zoomOutUpButton.IsClicked)
            {
                SSBlueprints.BlueprintCreator.ZoomBounds(TCraft.BlueprintZoom.UpOut);
            }
        }
    }
}
