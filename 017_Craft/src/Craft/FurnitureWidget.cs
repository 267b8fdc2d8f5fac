/*
 * Edits a furniture design in a window that has a 2D view and a 3D view. The constructor takes the
 * design's FurnitureInfo, hands it to both view widgets and wires the name box. Each Update polls
 * the buttons: every arrow, mirror, rotate and size button changes the info and then runs
 * OnValuesUpdate, which clamps size and offset and rebuilds the 3D mesh. Building stores the item
 * in the furniture inventory and opens the full inventory on it. Removing asks for confirmation
 * first, and Leave treats an open confirmation dialog as a special case.
 */
using System.Collections.Generic;
using System.Linq;
using Core;
using TemplatesDatabase;
using TM;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft;
using XCraft.Craft.Game.Subsystems.Furniture;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using static XCraft.Craft.Widgets.Enums.UI.GameWindow;

namespace Craft
{
    class FurnitureWidget : GameWindowWidget
    {
        public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.Furniture;

        protected override string EnteringSound => "Audio/UI/ButtonClick";

        /// <summary>
        /// _furnitureDesign is the design being edited and _sourceFurnitureDesign is the design it
        /// is compared with. Their CompareTo result decides whether Remove shows and whether
        /// building reuses an existing item.
        /// </summary>
        private FurnitureDesign _furnitureDesign;
        private FurnitureDesign _sourceFurnitureDesign;
        private FurnitureInfo _furnitureInfo;

        private readonly FurnitureDesignWidget _designWidget2D;
        private readonly FurnitureDesignWidget _designWidget3D;

        private readonly ButtonWidget _viewModeButton;
        private readonly ButtonWidget _arrowLeftButton;
        private readonly ButtonWidget _arrowRightButton;
        private readonly ButtonWidget _arrowUpButton;
        private readonly ButtonWidget _arrowDownButton;
        private readonly ButtonWidget _mirrorButton;
        private readonly ButtonWidget _turnRightButton;
        private readonly ButtonWidget _increaseResolutionButton;
        private readonly ButtonWidget _decreaseResolutionButton;
        private readonly ButtonWidget _buildCustomItemButton;
        private readonly ButtonWidget _cancelButton;
        private readonly ButtonWidget _removeButton;

        private readonly DefaultTextBoxWidget _itemNameTextBox;

        private readonly LabelWidget _resolutionLabel;
        /// <summary>
        /// Holds the remove confirmation while it is open and is null otherwise. Leave checks it to
        /// choose its path.
        /// </summary>
        private InformationWithImageDialog _deleteFurnitureDialog;

        private readonly SubsystemFurnitureBlockBehavior _subsystemFurnitureBlockBehavior;
        private readonly ComponentInventory _componentInventory;
        private readonly ComponentFurnitureInventory _componentFurnitureInventory;

        /// <summary>
        /// The 2D view direction, cycled by SwitchCurrentView through Top, Front and Side only.
        /// </summary>
        private FurnitureDesignWidget.ViewMode _currentViewIndex;

        /// <summary>
        /// When set, Leave makes the full inventory the modal panel after closing.
        /// </summary>
        private bool _isDeleteMode;

        /// <summary>
        /// Has labels only for the three views that SwitchCurrentView cycles through. UpdateView
        /// would fail to find a key for any other mode, such as Perspective.
        /// </summary>
        private readonly Dictionary<FurnitureDesignWidget.ViewMode, UIElement> _viewDirections;

        public FurnitureWidget(ComponentPlayer componentPlayer, FurnitureDesign furnitureDesign, FurnitureDesign sourceFurnitureDesign, bool isDeleteMode = false)
            : base(componentPlayer, "FurnitureWidget")
        {
            _subsystemFurnitureBlockBehavior = componentPlayer.Project.SSTerrain.SubsystemFurnitureBlockBehavior;
            _componentInventory = ComponentPlayer.ComponentMiner.Inventory;
            _componentFurnitureInventory = ComponentPlayer.Entity.FindComponent<ComponentFurnitureInventory>();
            _isDeleteMode = isDeleteMode;
            _designWidget2D = Children.Find<FurnitureDesignWidget>("FurnitureDesign2D");
            _designWidget3D = Children.Find<FurnitureDesignWidget>("FurnitureDesign3D");

            _viewModeButton = Children.Find<BitmapButtonWidget>("ViewTypeButton");
            _arrowLeftButton = Children.Find<ButtonWidget>("ArrowLeftButton");
            _arrowRightButton = Children.Find<ButtonWidget>("ArrowRightButton");
            _arrowUpButton = Children.Find<ButtonWidget>("ArrowUpButton");
            _arrowDownButton = Children.Find<ButtonWidget>("ArrowDownButton");
            _mirrorButton = Children.Find<ButtonWidget>("MirrorButton");
            _turnRightButton = Children.Find<ButtonWidget>("TurnRightButton");
            _increaseResolutionButton = Children.Find<ButtonWidget>("PlusButton");
            _decreaseResolutionButton = Children.Find<ButtonWidget>("MinusButton");
            _resolutionLabel = Children.Find<LabelWidget>("ResolutionLabel");
            _cancelButton = Children.Find<ButtonWidget>("Cancel");
            _removeButton = Children.Find<ButtonWidget>("Remove");
            _buildCustomItemButton = Children.Find<ButtonWidget>("BuildCustomItem");

            _furnitureDesign = furnitureDesign;
            _sourceFurnitureDesign = sourceFurnitureDesign;
            _furnitureInfo = _furnitureDesign.FurnitureInfo;
            // The mesh is built here so that the 3D widget gets a current mesh at the later
            // SetFurnitureMesh call.
            _furnitureInfo.UpdateBlockMesh();
            _currentViewIndex = FurnitureDesignWidget.ViewMode.Top;
            _itemNameTextBox = Children.Find<DefaultTextBoxWidget>("ItemNameTextBoxButton");
            _viewDirections = new Dictionary<FurnitureDesignWidget.ViewMode, UIElement>(3) 
            { 
                { FurnitureDesignWidget.ViewMode.Side, UIElement.FurnitureSideView }, 
                { FurnitureDesignWidget.ViewMode.Front, UIElement.FurnitureFrontView }, 
                { FurnitureDesignWidget.ViewMode.Top, UIElement.FurnitureTopView } 
            };

            _itemNameTextBox.MaximumLength = 30;

            TopBar.Initialize(LocalizationController.Instance().GetDescriptionUI(UIElement.FurnitureHeader), null,
                UIElement.None);

            // A design with no name takes the header text, so the name box never starts empty.
            if (string.IsNullOrEmpty(_furnitureInfo.Name))
            {
                _furnitureInfo.Name = LocalizationController.Instance().GetDescriptionUI(UIElement.FurnitureHeader);
            }

            _itemNameTextBox.Text = _furnitureInfo.Name;
            // The stored name acts as the last accepted value. Text that fails ValidateName with
            // limit 30 is replaced by it, and valid text is saved into it.
            _itemNameTextBox.TextChanged += a =>
            {
                if (Helper.ValidateName(_itemNameTextBox.Text, 30))
                {
                    _furnitureInfo.Name = _itemNameTextBox.Text;
                    return;
                }

                _itemNameTextBox.Text = _furnitureInfo.Name;
            };

            _designWidget2D.SetFurnitureInfo(_furnitureInfo);
            _designWidget3D.SetFurnitureInfo(_furnitureInfo);
            _designWidget3D.SetFurnitureMesh(_furnitureInfo.BlockMesh);

            // Enter must run after _viewDirections exists, because it calls UpdateView, which
            // reads the dictionary.
            Enter();
        }

        public override void Enter(params object[] parameters)
        {
            base.Enter(parameters);
            // Keeps the view button's label in step with _currentViewIndex whenever the window is
            // entered.
            UpdateView();
        }

        public override void Update()
        {
            base.Update();

            // The modes are set again every frame. The 2D widget follows the chosen view and the
            // 3D widget always shows perspective.
            _designWidget2D.Mode = _currentViewIndex;
            _designWidget3D.Mode = FurnitureDesignWidget.ViewMode.Perspective;
            _resolutionLabel.Text = $"{_furnitureInfo.BoxSize}";
            // Remove shows only while the edited design equals the source and the furniture
            // inventory holds an item whose DecorId matches the source's item.
            _removeButton.IsVisible = _furnitureDesign.CompareTo(_sourceFurnitureDesign) == 0 &&
                                      _componentFurnitureInventory.Any(it =>
                                          it != null && it.DecorId == _sourceFurnitureDesign.FurnitureItem.DecorId);
            if (_viewModeButton.IsClicked)
            {
                OnChangeViewButtonClicked();
            }
            // The buttons map to vectors as follows: left gives Back, right gives Forward, up
            // gives Left and down gives Right. Each vector is then added to Offset and clamped.
            if (_arrowLeftButton.IsClicked)
            {
                ChangeOffset(Vector2i.Back);
            }
            if (_arrowRightButton.IsClicked)
            {
                ChangeOffset(Vector2i.Forward);
            }
            if (_arrowUpButton.IsClicked)
            {
                ChangeOffset(Vector2i.Left);
            }
            if (_arrowDownButton.IsClicked)
            {
                ChangeOffset(Vector2i.Right);
            }
            if (_mirrorButton.IsClicked)
            {
                OnFlipButtonClicked();
            }
            if (_turnRightButton.IsClicked)
            {
                OnRotateButtonClicked();
            }
            if (_decreaseResolutionButton.IsClicked)
            {
                OnDecreaseSizeButtonClicked();
            }
            if (_increaseResolutionButton.IsClicked)
            {
                OnIncreaseSizeButtonClicked();
            }
            if (_buildCustomItemButton.IsClicked)
            {
                // CreateFurniture returns the item's index in the furniture inventory. That index
                // is passed in a one-element list when the full inventory is entered, and the full
                // inventory then becomes the modal panel.
                var itemId = CreateFurniture();
                ComponentPlayer.ComponentGui.FullInventory.Enter(CraftMode.Default, new List<int> {itemId});
                ComponentPlayer.ComponentGui.ModalPanel = ComponentPlayer.ComponentGui.FullInventory;
            }
            if (_removeButton.IsClicked)
            {
                // Yes removes the source item and calls Leave while the dialog field is still set.
                // Leave then hides the dialog and refreshes the furniture panel. Cancel only hides
                // the dialog.
                _deleteFurnitureDialog = new InformationWithImageDialog(_sourceFurnitureDesign.FurnitureItem)
                {
                    OneButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.YesButton),
                    OneButtonClicked = () =>
                    {
                        _componentFurnitureInventory.RemoveItem(_sourceFurnitureDesign.FurnitureItem);
                        Leave();
                    },
                    TwoButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.CancelButton),
                    TwoButtonClicked = () => { HideInfoDialog(); },
                };

                DialogsManager.ShowDialog(ComponentPlayer.GameWidget, _deleteFurnitureDialog);
            }

            if (_cancelButton.IsClicked || IsBackButtonClicked)
            {
                Leave();
            }
        }

        private void HideInfoDialog()
        {
            // The field is cleared so that Leave no longer sees an open dialog.
            DialogsManager.HideDialog(_deleteFurnitureDialog);
            _deleteFurnitureDialog = null;
        }

        public override void Leave()
        {
            // With a confirmation open, this path closes it and refreshes the full inventory's
            // furniture panel instead of leaving through the base class.
            if (_deleteFurnitureDialog != null)
            {
                HideInfoDialog();
                ComponentPlayer.ComponentGui.FullInventory.FurniturePanelEnterWithRefresh();
            }
            else
            {
                base.Leave();
            }
            if (_isDeleteMode)
            {
                ComponentPlayer.ComponentGui.ModalPanel = ComponentPlayer.ComponentGui.FullInventory;
            }
        }

        /// <summary>
        /// When the design equals the source and an item with the same DecorId already exists, the
        /// method returns that item's index and creates nothing. Otherwise it sets Id to -1, wraps
        /// the info in a new design and has the subsystem create the item. The new item is added to
        /// the furniture inventory, whose index is returned, removed from the regular inventory
        /// with an int.MaxValue count and added to the hot bar.
        /// </summary>
        private int CreateFurniture()
        {
            Item furnitureItem;

            var itemId = 0;
            if (_furnitureDesign.CompareTo(_sourceFurnitureDesign) == 0)
            {
                if (_componentFurnitureInventory.Any(it => it != null && it.DecorId == _furnitureInfo.Id))
                {
                    // Finds the first matching item and then looks up its index.
                    return _componentFurnitureInventory.FirstIndex(_componentFurnitureInventory.FirstOrDefault(it =>
                        it != null && it.DecorId == _furnitureInfo.Id));
                }

                _furnitureInfo.Id = -1;
                var newFurnitureDesign = new FurnitureDesign()
                {
                    FurnitureInfo = _furnitureInfo
                };
                furnitureItem = _subsystemFurnitureBlockBehavior.CreateFurniture(newFurnitureDesign);
            }
            else
            {
                _furnitureInfo.Id = -1;
                var newFurnitureDesign = new FurnitureDesign()
                {
                    FurnitureInfo = _furnitureInfo
                };
                furnitureItem = _subsystemFurnitureBlockBehavior.CreateFurniture(newFurnitureDesign);
            }

            itemId = _componentFurnitureInventory.AddItem(furnitureItem);
            _componentInventory.RemoveItem(furnitureItem, int.MaxValue, false);
            _componentInventory.HotBar.AddCreatedFurniture(furnitureItem);

            return itemId;
        }

        private void OnIncreaseSizeButtonClicked()
        {
            // The raw change may go past the limits. OnValuesUpdate clamps it straight away.
            _furnitureInfo.BoxSize++;
            OnValuesUpdate();
        }

        private void OnDecreaseSizeButtonClicked()
        {
            _furnitureInfo.BoxSize--;
            OnValuesUpdate();
        }
        
        private void OnChangeViewButtonClicked()
        {
            SwitchCurrentView();
            UpdateView();
        }

        private void SwitchCurrentView()
        {
            // Cycles Top to Front to Side and back to Top. Any other value is left unchanged.
            switch (_currentViewIndex)
            {
                case FurnitureDesignWidget.ViewMode.Top:
                    _currentViewIndex = FurnitureDesignWidget.ViewMode.Front;
                    break;
                case FurnitureDesignWidget.ViewMode.Front:
                    _currentViewIndex = FurnitureDesignWidget.ViewMode.Side;
                    break;
                case FurnitureDesignWidget.ViewMode.Side:
                    _currentViewIndex = FurnitureDesignWidget.ViewMode.Top;
                    break;
            }
        }

        private void OnFlipButtonClicked()
        {
            _furnitureInfo.Flip = !_furnitureInfo.Flip;
            OnValuesUpdate();
        }

        private void ChangeOffset(Vector2i delta)
        {
            // The offset may leave the box here. OnValuesUpdate pulls it back inside.
            _furnitureInfo.Offset += delta;
            OnValuesUpdate();
        }

        private void OnValuesUpdate()
        {
            // BoxSize is kept between the largest dimension and 16. For example, with Dimensions
            // (3,5,2) and BoxSize 4, the result is Clamp(4, 5, 16) = 5, and a BoxSize of 17
            // becomes 16.
            _furnitureInfo.BoxSize = MathUtils.Clamp(_furnitureInfo.BoxSize,
                MathUtils.Max(_furnitureInfo.Dimensions.X, _furnitureInfo.Dimensions.Y, _furnitureInfo.Dimensions.Z), 16);
            // Each angle clamps each offset axis to a span of BoxSize minus the size of the
            // dimension lying along that axis. The span is either [0, span] or [-span, 0]. Angles
            // 0 and 2 use X with Dimensions.X and Y with Dimensions.Z, while angles 1 and 3 swap
            // those pairs. Flip reverses the sign of the Dimensions.X axis. For example, at angle
            // 0 with no flip, BoxSize 5 and Dimensions.X 3, Offset.X is limited to [0,2]; with
            // flip it becomes [-2,0].
            switch (_furnitureInfo.Angle)
            {
                case 0:
                    _furnitureInfo.Offset.X = !_furnitureInfo.Flip
                        ? MathUtils.Clamp(_furnitureInfo.Offset.X, 0, _furnitureInfo.BoxSize - _furnitureInfo.Dimensions.X)
                        : MathUtils.Clamp(_furnitureInfo.Offset.X, -_furnitureInfo.BoxSize + _furnitureInfo.Dimensions.X, 0);
                    _furnitureInfo.Offset.Y = MathUtils.Clamp(_furnitureInfo.Offset.Y, 0, _furnitureInfo.BoxSize - _furnitureInfo.Dimensions.Z);
                    break;
                case 1:
                    _furnitureInfo.Offset.X = MathUtils.Clamp(_furnitureInfo.Offset.X, 0, _furnitureInfo.BoxSize - _furnitureInfo.Dimensions.Z);
                    _furnitureInfo.Offset.Y = !_furnitureInfo.Flip
                        ? MathUtils.Clamp(_furnitureInfo.Offset.Y, -_furnitureInfo.BoxSize + _furnitureInfo.Dimensions.X, 0)
                        : MathUtils.Clamp(_furnitureInfo.Offset.Y, 0, _furnitureInfo.BoxSize - _furnitureInfo.Dimensions.X);
                    break;
                case 2:
                    _furnitureInfo.Offset.X = !_furnitureInfo.Flip
                        ? MathUtils.Clamp(_furnitureInfo.Offset.X, -_furnitureInfo.BoxSize + _furnitureInfo.Dimensions.X, 0)
                        : MathUtils.Clamp(_furnitureInfo.Offset.X, 0, _furnitureInfo.BoxSize - _furnitureInfo.Dimensions.X);
                    _furnitureInfo.Offset.Y = MathUtils.Clamp(_furnitureInfo.Offset.Y, -_furnitureInfo.BoxSize + _furnitureInfo.Dimensions.Z, 0);
                    break;
                case 3:
                    _furnitureInfo.Offset.X = MathUtils.Clamp(_furnitureInfo.Offset.X, -_furnitureInfo.BoxSize + _furnitureInfo.Dimensions.Z, 0);
                    _furnitureInfo.Offset.Y = !_furnitureInfo.Flip
                        ? MathUtils.Clamp(_furnitureInfo.Offset.Y, 0, _furnitureInfo.BoxSize - _furnitureInfo.Dimensions.X)
                        : MathUtils.Clamp(_furnitureInfo.Offset.Y, -_furnitureInfo.BoxSize + _furnitureInfo.Dimensions.X, 0);
                    break;
                default:
                    break;
            }

            // The button states follow the clamp bounds. Plus is enabled only below 16, and Minus
            // only while BoxSize exceeds the largest dimension.
            _resolutionLabel.Text = _furnitureInfo.BoxSize.ToString();
            _increaseResolutionButton.SetActive(_furnitureInfo.BoxSize < 16);
            _decreaseResolutionButton.SetActive(_furnitureInfo.BoxSize >
                                                MathUtils.Max(_furnitureInfo.Dimensions.X, _furnitureInfo.Dimensions.Y,
                                                    _furnitureInfo.Dimensions.Z));
            _buildCustomItemButton.SetActive(true);

            // The mesh is rebuilt after the clamping so that the 3D view shows the final values.
            _furnitureInfo.UpdateBlockMesh();
            _designWidget3D.SetFurnitureMesh(_furnitureInfo.BlockMesh);
        }

        private void OnRotateButtonClicked()
        {
            // Angle cycles 0, 1, 2, 3 and then wraps back to 0.
            _furnitureInfo.Angle = ++_furnitureInfo.Angle;
            if (_furnitureInfo.Angle > 3)
            {
                _furnitureInfo.Angle = 0;
            }
            // The offsets are reset because each angle clamps along different axes and signs. Zero
            // lies inside every range once BoxSize is at least the largest dimension.
            _furnitureInfo.Offset.Y = _furnitureInfo.Offset.X = 0;
            OnValuesUpdate();
        }

        private void UpdateView()
        {
            // Reads the label for the current view, which must be one of the three keys in
            // _viewDirections.
            _viewModeButton.Text = LocalizationController.Instance().GetDescriptionUI(_viewDirections[_currentViewIndex]);
        }
    }
}
