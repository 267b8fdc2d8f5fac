/*
 * Shows a shared furniture bundle with its name, image, download and like counts and furniture
 * count, and offers actions that depend on whether the bundle is local, downloaded or remote. The
 * action button adds the bundle's furniture to the player's furniture inventory. If there are too
 * few free slots, it first asks for confirmation and opens RemoveFurnituresSelectDialog, whose
 * OnRemoveItems resumes the add. Upload and delete go through the FurnitureBundleController
 * singleton. While async work runs, the LoaderAction widget's Shown and Hidden events hide and
 * restore the main content and the close button. Adding runs on the thread pool, and UI updates
 * are posted back through Core.Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Craft;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Helpers;
using WELDAZO.TCraft.Serialization.Furniture;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog;
using TM.BalancerApi.Domain.Models;
using Image = Core.Media.Image;

namespace XCraft.Craft.Widgets.Dialogs.NetworLoadingData
{
    public class FurnitureBundlePreviewDialog : Dialog
    {
        private readonly FurnitureBundleController _furnitureBundleController;
        private readonly SharedFurnitureInfo _sharedFurnitureInfo;
        private readonly ButtonWidget _actionButton;
        private readonly ButtonWidget _uploadButton;
        private readonly BitmapButtonWidget _deleteButton;
        private readonly ButtonWidget _closeButton;
        /// <summary>
        /// Doubles as a busy state: while it is visible, Update ignores Back and the close button
        /// is hidden by the Shown handler.
        /// </summary>
        private readonly LoaderWidget _loaderAction;

        public FurnitureBundlePreviewDialog(SharedFurnitureInfo sharedFurnitureInfo, string quantityFurnitures,
            bool localBundle, Subtexture defaultSubtexture, bool isDownloaded) : base("FurnitureBundlePreviewDialog")
        {
            _furnitureBundleController = FurnitureBundleController.Instance;
            _sharedFurnitureInfo = sharedFurnitureInfo;

            var mainContainer = Children.Find<StackPanelWidget>("MainContainer", true);
            _closeButton = Children.Find<ButtonWidget>("CloseButton", true);
            var furnitureBundleNameLabel = Children.Find<LabelWidget>("FurnitureBundleNameLabel", true);
            var iconWithLoaderAndFrame =
                Children.Find<IconWithLoaderAndFrameWidget>("IconWithLoaderAndFrame", true);
            // The fallback subtexture is handed over as a delegate that returns the value captured
            // here.
            iconWithLoaderAndFrame.GetDefaultSubtexture = () => defaultSubtexture;
            var downloadLabel = Children.Find<LabelWidget>("DownloadLabel", true);
            var quantityFurnituresLabel = Children.Find<LabelWidget>("QuantityFurnituresLabel", true);

            _actionButton = Children.Find<ButtonWidget>("ActionButton", true);
            _uploadButton = Children.Find<ButtonWidget>("UploadButton", true);
            _deleteButton = Children.Find<BitmapButtonWidget>("DeleteButton", true);
            _deleteButton.BackgroundRectangle.ColorTransform = new Core.Color(255, 68, 68, 255);
            _uploadButton.Text =
                LocalizationController.Instance().GetDescriptionUI(UIElement.Upload);
            _loaderAction = Children.Find<LoaderWidget>("LoaderAction", true);
            _loaderAction.Shown += () =>
            {
                mainContainer.IsVisible = false;
                _closeButton.IsVisible = false;
            };
            _loaderAction.Hidden += () =>
            {
                mainContainer.IsVisible = true;
                _closeButton.IsVisible = true;
            };

            iconWithLoaderAndFrame.Show();
            downloadLabel.Text = sharedFurnitureInfo.Downloads.ToHumanReadable();
            var likeLabel = Children.Find<LabelWidget>("LikeLabel", true);
            likeLabel.Text = sharedFurnitureInfo.Likes.ToHumanReadable();
            quantityFurnituresLabel.Text = quantityFurnitures;

            // Local bundles hide download and like stats, and the upload button is shown only when
            // the bundle reports CanBeUploaded.
            if (localBundle)
            {
                var downloadContainer = Children.Find<CanvasWidget>("DownloadContainer", true);
                var likeContainer = Children.Find<CanvasWidget>("LikeContainer", true);
                var quantityFurnituresContainer =
                    Children.Find<CanvasWidget>("QuantityFurnituresContainer", true);
                downloadContainer.IsVisible = false;
                likeContainer.IsVisible = false;
                quantityFurnituresContainer.VerticalAlignment = WidgetAlignment.Near;
                _actionButton.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.AddFurnitureButton);
                _uploadButton.IsVisible = _sharedFurnitureInfo.FurnitureBundle.CanBeUploaded;
            }
            else
            {
                // Only the label and the delete button differ between these cases; a click on the
                // action button goes to OnActionButtonClicked either way.
                if (isDownloaded)
                {
                    _actionButton.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.AddFurnitureButton);
                    _deleteButton.IsVisible = true;
                }
                else
                {
                    _actionButton.Text = LocalizationController.Instance().GetDescriptionUI(UIElement.Download);
                }
            }

            furnitureBundleNameLabel.Text = sharedFurnitureInfo.Name;
            if (_sharedFurnitureInfo.FurnitureBundle != null)
            {
                // The image is disposed when this block ends, after LoadSubtextureFromImage has
                // returned.
                using var image = Image.LoadFromBytes(_sharedFurnitureInfo.FurnitureBundle.ComposedImage);
                iconWithLoaderAndFrame.LoadSubtextureFromImage(image);
            }
            else
            {
                var url = FurnitureBundleManifest.GetUrlImage(_sharedFurnitureInfo.Url);
                // The returned task is not awaited, so the constructor finishes while the image
                // loads from the URL derived from the bundle's Url.
                var loadSubtextureFromUrlAsync = iconWithLoaderAndFrame.LoadSubtextureFromUriASync(url);
            }
        }

        public override void Update()
        {
            base.Update();

            // Back is ignored while the loader is visible, so a running upload or add cannot be
            // closed that way.
            if ((!_loaderAction.IsVisible && Input.Back) || _closeButton.IsClicked)
            {
                DialogsManager.HideDialog(this);
                return;
            }

            // Each handled click returns at once, so at most one action starts per frame.
            if (_actionButton.IsClicked)
            {
                OnActionButtonClicked();
                return;
            }

            if (_uploadButton.IsClicked)
            {
                StartingUploadFurniture();
                return;
            }

            if (_deleteButton.IsClicked)
            {
                StartingDeleteFurniture();
            }
        }

        private void StartingDeleteFurniture()
        {
            var informationDialog = new TwoButtonInformationDialog("TwoButtonInformationDialog")
            {
                MessageText = LocalizationController.Instance()
                    .GetDescriptionUI(UIElement.DeleteText, CloneId.Undefined, false, true, false)
                    .Replace("%", _sharedFurnitureInfo.Name),
                OneButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.DeleteButton),
                TwoButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.CancelButton)
            };

            // On confirm, the delete is requested by token and then both the popup and this
            // preview are hidden.
            informationDialog.OneButtonClicked = () =>
            {
                _furnitureBundleController.DeleteFurniture(_sharedFurnitureInfo.Token);
                DialogsManager.HideDialog(informationDialog);
                DialogsManager.HideDialog(this);
            };
            informationDialog.TwoButtonClicked = () => { DialogsManager.HideDialog(informationDialog); };

            DialogsManager.ShowDialog(null, informationDialog);
        }

        /// <summary>
        /// An async void method, so any failure must be caught inside. A failed upload refreshes
        /// the current tab and shows the default top message, and in both outcomes finally closes
        /// this dialog.
        /// </summary>
        private async void StartingUploadFurniture()
        {
            try
            {
                _loaderAction.Show();
                await _furnitureBundleController.UploadAsync(_sharedFurnitureInfo.FurnitureBundle);
                TopMessageWidget.Show(null, LocalizationController.Instance().GetDescriptionUI(UIElement.SharedFurnitureSuccessMessage));
            }
            catch
            {
                _furnitureBundleController.RefreshCurrentTabCategory();
                TopMessageWidget.Show();
            }
            finally
            {
                DialogsManager.HideDialog(this);
            }
        }
        
        private void ShowDialogs(ComponentFurnitureInventory furnitureInventory, int emptySlots)
        {
            // The shortfall to free up: a bundle of 5 items with 2 empty slots gives 3, which
            // replaces "{0}" in the message.
            var slotsToRemove = _sharedFurnitureInfo.FurnitureCount - emptySlots;
            var informationDialog = new TwoButtonInformationDialog("TwoButtonInformationDialog")
            {
                OneButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.Accept),
                TwoButtonText = LocalizationController.Instance().GetDescriptionUI(UIElement.Cancel),
                MessageText = LocalizationController.Instance()
                    .GetDescriptionUI(UIElement.PackSlotsOverflow, CloneId.Undefined, false, true, false)
                    .Replace("{0}", slotsToRemove.ToString())
            };

            informationDialog.OneButtonClicked = () =>
            {
                DialogsManager.HideDialog(informationDialog);
                // The popup is hidden before the selection dialog opens, and the selection dialog
                // receives the shortfall as its minimum.
                ShowRemoveFurnituresDialog(furnitureInventory, slotsToRemove);
            };
            informationDialog.TwoButtonClicked = () => { DialogsManager.HideDialog(informationDialog); };

            DialogsManager.ShowDialog(this, informationDialog);
        }

        private void ShowRemoveFurnituresDialog(ComponentFurnitureInventory furnitureInventory, int slotsToRemove)
        {
            var player = GameManager.Project.MainPlayer;
            var dialog = new RemoveFurnituresSelectDialog(
                furnitureInventory,
                GameManager.Project.FindSubsystem<SubsystemTerrain>(),
                slotsToRemove);

            // Once the selected items are removed, the add resumes with the same inventory
            // component.
            dialog.OnRemoveItems += () => { StartLoadingFurnitureBundle(furnitureInventory); };

            DialogsManager.ShowDialog(player.GameWidget, dialog);
        }

        private void OnActionButtonClicked()
        {
            var furnitureComponent = GameManager.Project.MainPlayer.Entity.FindComponent<ComponentFurnitureInventory>();
            // With 20 store slots and 18 used, 2 are empty.
            var furnitureEmptySlots = furnitureComponent.StoreSlotsCount - furnitureComponent.Count;

            // A bundle that exactly fills the empty slots goes straight to loading.
            if (_sharedFurnitureInfo.FurnitureCount > furnitureEmptySlots)
            {
                ShowDialogs(furnitureComponent, furnitureEmptySlots);
            }
            else
            {
                StartLoadingFurnitureBundle(furnitureComponent);
            }
        }

        private void StartLoadingFurnitureBundle(ComponentFurnitureInventory furnitureInventory)
        {
            var furnitureSubsystem = GameManager.Project.SSTerrain.SubsystemFurnitureBlockBehavior;
            _loaderAction.Show();
            // This list is passed to AddFurnitureAsync and then to FullInventory.Enter when the
            // inventory opens.
            var furnitureInventorySlots = new List<int>();
            // Stays true until the dispatched finally block runs on the UI side, covering the
            // whole background add.
            furnitureSubsystem.DisableGarbageCollectDesigns = true;

            // Runs on the thread pool, and ConfigureAwait(false) keeps the continuation off the UI
            // context, so every widget call below goes through Core.Dispatcher.Dispatch.
            Task.Run(async () =>
            {
                try
                {
                    await _furnitureBundleController.AddFurnitureAsync(_sharedFurnitureInfo, furnitureSubsystem,
                        furnitureInventory,
                        furnitureInventorySlots).ConfigureAwait(false);
                }
                catch
                {
                    Core.Dispatcher.Dispatch(() =>
                    {
                        TopMessageWidget.Show();
                    });
                }
                finally
                {
                    // Runs after success and after failure alike: it closes every dialog, opens
                    // the full inventory with the collected slots and re-enables design garbage
                    // collection.
                    Core.Dispatcher.Dispatch(() =>
                    {
                        DialogsManager.HideAllDialogs();
                        var player = GameManager.Project.MainPlayer;
                        player.ComponentGui.ModalPanel = player.ComponentGui.FullInventory;
                        player.ComponentGui.FullInventory.Enter(CraftMode.Default, furnitureInventorySlots);
                        furnitureSubsystem.DisableGarbageCollectDesigns = false;
                    });
                }
            });
        }
    }
}
