/*
 * Modal window for naming and saving a blueprint. The constructor moves the game view widget out
 * of GameWidget into this window's view canvas, remembers its index, and calls Enter at once. On a
 * create click, the name is validated. If valid, the blueprint gets a new GUID local id and the
 * "Local" category, and is serialized. On success, the view widget is returned, the modal panel is
 * cleared, a photo is captured, the world icon is copied into the blueprint's screenshot
 * directory, and the window leaves. On failure, a message is shown, the blueprint is deleted, and
 * the window stays open.
 */
using System;
using Core;
using WELDAZO.TCraft;
using TCraft = WELDAZO.TCraft;
using Widgets = XCraft.Craft.Widgets;
using Helpers = XCraft.Craft.Helpers;

namespace Craft
{
    class SaveBlueprintWidget : BlueprintWidgetBase
    {
        private readonly ButtonWidget _createBlueprintButton;
        private readonly CanvasWidget _blueprintNameErrorContainer;
        private readonly DefaultTextBoxWidget _blueprintNameTextBox;
        private readonly TCraft.Blueprint _blueprint;
        /// <summary>
        /// Original index of the game view widget while it is borrowed; null once it has been put
        /// back.
        /// </summary>
        private int? _idxGameViewWidget;

        public override XCraft.Craft.Widgets.GameWindowWidgetType WindowWidgetType => XCraft.Craft.Widgets.GameWindowWidgetType.UploadingWorlds;
        public override bool CanTouchModalPanel => true;

        public SaveBlueprintWidget(ComponentPlayer player, TCraft.Blueprint blueprint, TCraft.BlueprintBounds bounds) : base(player, new SaveBlueprintCamera(player, bounds), "SaveBlueprintWidget")
        {
            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(TCraft.UIElement.NewBlueprintButton), null, TCraft.UIElement.None);

            _blueprint = blueprint;
            _createBlueprintButton = Children.Find<ButtonWidget>("CreateBlueprintButton");

            _blueprintNameErrorContainer = Children.Find<CanvasWidget>("BlueprintNameErrorContainer");

            _blueprintNameTextBox = Children.Find<DefaultTextBoxWidget>("BlueprintNameTextBox");
            _blueprintNameTextBox.MaximumLength = 50;
            // The name is revalidated on every edit to toggle the error display.
            _blueprintNameTextBox.TextChanged += p => CheckName();
            _idxGameViewWidget = ComponentPlayer.GameWidget.Children.IndexOf(ComponentPlayer.GameWidget.GameViewWidget);
            // The widget is removed before being inserted into the canvas, so it has only one
            // parent.
            ComponentPlayer.GameWidget.Children.RemoveAt(_idxGameViewWidget.Value);
            var canvas = Children.Find<CanvasWidget>(Widgets.Enums.UI.Screen.GameScreen.GameWidget.View);
            canvas.Children.Insert(0, ComponentPlayer.GameWidget.GameViewWidget);
            BGRectangle.IsVisible = true;
            // The window becomes active as soon as it is constructed.
            Enter();
        }

        private void CheckName()
        {
            // The length limit of 50 matches the text box's MaximumLength.
            _blueprintNameErrorContainer.IsVisible = !Helpers.Helper.ValidateName(_blueprintNameTextBox.Text, 50);
        }

        public override void Update()
        {
            base.Update();
            if (_createBlueprintButton.IsClicked)
            {
                // The name is checked again on click, so text that was never edited is also
                // validated.
                CheckName();
                if (_blueprintNameErrorContainer.IsVisible)
                {
                    return;
                }

                _blueprint.Name = _blueprintNameTextBox.Text;
                // Every save gets a fresh GUID as its local id, mirrored into SharedInfo below.
                _blueprint.LocalId = Guid.NewGuid().ToString();
                _blueprint.SharedInfo.Name = _blueprint.Name;
                _blueprint.SharedInfo.UniqeId = _blueprint.LocalId;
                _blueprint.SharedInfo.BlocksCount = _blueprint.SolidBlocksCount;
                _blueprint.SharedInfo.Category = "Local";

                var result = _blueprint.Serialize();
                if (result.Success)
                {
                    // The screenshot directory is derived from the blueprint's Uid and its
                    // category.
                    var dir = TCraft.Helpers.PathHelper.BlueprintScreenShotDirPath(TCraft.Helpers.PathHelper.GetPureName(_blueprint.Uid), _blueprint.SharedInfo.Category);

                    // The view widget is returned before the capture, and the index is cleared so
                    // Leave does not insert it a second time.
                    if (_idxGameViewWidget.HasValue)
                    {
                        ComponentPlayer.GameWidget.Children.Insert(_idxGameViewWidget.Value, ComponentPlayer.GameWidget.GameViewWidget);
                        _idxGameViewWidget = null;
                    }

                    ComponentPlayer.ComponentGui.ModalPanel = null;

                    // Model drawing is turned off for the capture; base.Leave, reached through
                    // Leave below, turns it back on.
                    SubsystemModelsRenderer.DisableDrawingModels = true;
                    ScreenCaptureManager.CapturePhoto(true);
                    // The file at the world's icon path is copied into the blueprint directory as
                    // icon.jpg.
                    var path = GameManager.WorldInfo.GetIconPath();
                    Storage.CreateDirectory(dir);
                    Storage.CopyFile(path, Storage.CombinePaths(dir, "icon.jpg"));
                }
                else
                {
                    TopMessageWidget.Show(null,
                        LocalizationController.Instance()
                            .GetDescriptionUI(TCraft.UIElement.MadeBlueprintSaveFailed), 2f, 0f);
                    // On failure the blueprint is deleted and the window stays open for another
                    // try.
                    _blueprint.Delete();
                    return;
                }

                Leave();
            }

            if (IsBackButtonClicked)
            {
                Leave();
            }
        }


        public override void Enter(params object[] parameters)
        {
            base.Enter(parameters);
            GameManager.IsGameWidget = true;
        }

        public override void Leave()
        {
            // The game-widget flag is cleared before the base class restores the camera.
            GameManager.IsGameWidget = false;
            base.Leave();
            // The view widget is reinserted only if it is still borrowed.
            if (_idxGameViewWidget.HasValue)
            {
                ComponentPlayer.GameWidget.Children.Insert(_idxGameViewWidget.Value, ComponentPlayer.GameWidget.GameViewWidget);
            }
        }
    }
}
