using WELDAZO.TCraft;
using XCraft.Craft.Widgets;

namespace Craft
{
    /// <summary>
    /// The blueprints window (the right container's blueprints button): the blueprints saved on the device, a tap on
    /// one starts placing it; New blueprint marks a part of the world to take.
    /// </summary>
    public class BlueprintsWidget : GameWindowWidget
    {
        private readonly BlueprintsDynamicGridWidget _grid;

        private readonly ButtonWidget _newBlueprintButton;

        public BlueprintsWidget(ComponentPlayer componentPlayer)
            : base(componentPlayer, "BlueprintsWidget")
        {
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.BlueprintsWindowTitle));
            _grid = Children.Find<BlueprintsDynamicGridWidget>("BlueprintsGrid");
            _newBlueprintButton = Children.Find<ButtonWidget>("NewBlueprintButton");
        }

        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.Blueprints;

        public override void Enter(params object[] parameters)
        {
            base.Enter(parameters);
            _grid.OnTabSelected("Local");
        }

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
            {
                Leave();
            }
            else if (_newBlueprintButton.IsClicked)
            {
                var window = new CreateBlueprintWidget(ComponentPlayer);
                ComponentPlayer.ComponentGui.ModalPanel = window;
                window.Enter();
            }
        }
    }
}
