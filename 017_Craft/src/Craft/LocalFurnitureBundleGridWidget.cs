/*
 * Shows furniture bundles kept on the device as paged plates, filled from
 * FurnitureBundleController instead of the network. The sorting category picks the filter. "Local"
 * shows the player's own bundles, "Upload" shows own bundles that can be uploaded, and any other
 * category shows bundles by other authors. For "Local" and "Upload", a create plate is added after
 * paging. In "Local" the plus button shows only while that plate is not visible. AddPlate opens
 * the bundle creation dialog built from the player's furniture inventory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TM.BalancerApi.Domain.Models;
using WELDAZO.TCraft;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets.DynamicGrid.Models;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.DynamicGrid.Data;
using XCraft.Craft.Widgets.GridPlate;

namespace Craft
{
    internal class LocalFurnitureBundleGridWidget : BaseDynamicGridWithPagination<FurnitureGridPlateWidget, SharedFurnitureGridData>
    {
        private readonly FurnitureBundleController _furnitureBundleController;

        public LocalFurnitureBundleGridWidget()
        {
            _furnitureBundleController = FurnitureBundleController.Instance;

            InitTextures();
        }

        protected override bool MemoryCacheUse => false;
        protected override string CacheKey => string.Empty;

        public override void Dispose()
        {
            base.Dispose();

            CreateSubtexture.Dispose();
            PlaceholderSubtexture.Dispose();
        }

        protected override void InitPlateContent(FurnitureGridPlateWidget plate, SharedFurnitureGridData info)
        {
            // Remembering the create plate lets Update hide the plus button while that plate is on
            // screen.
            if (info.IsCreateNewPlate)
                CreatePlate = plate;

            plate.InitContent(info);
        }

        public override void Update()
        {
            base.Update();

            if (SortingData.Category == "Local")
            {
                // The comparison with true treats a missing create plate as not visible, so the
                // plus button shows until one exists and is visible.
                PlusButton.IsVisible = CreatePlate?.IsVisible != true;
            }
            else
            {
                PlusButton.IsVisible = false;
            }
        }

        public override void AddPlate()
        {
            ShowCreateFurnitureBundleDialog();
        }

        protected override void PagingDataEnd()
        {
            base.PagingDataEnd();

            var list = new List<SharedFurnitureGridData>();
            if (SortingData.Category == "Local" ||
                SortingData.Category == "Upload")
            {
                // A placeholder info that carries only the localized caption of the create button.
                SharedFurnitureInfo furnitureInfo = new SharedFurnitureInfo()
                {
                    Name = LocalizationController.Instance().GetDescriptionUI(UIElement.CreateButton),
                };

                list.Add(new SharedFurnitureGridData(furnitureInfo)
                {
                    IsCreateNewPlate = true,
                });
            }

            // AddedPlates is called even with an empty list when the category is neither "Local"
            // nor "Upload".
            AddedPlates(list);
        }

        /// <summary>
        /// "Local" and "Upload" are read from local storage, so they are allowed whatever the base
        /// class decides about connectivity; other categories use the base rule.
        /// </summary>
        protected override bool CanGetDataWithCheckInternetConnection(string category)
            => category == "Local" ||
               category == "Upload" ||
               base.CanGetDataWithCheckInternetConnection(category);

        protected override void SendRequest(UserRequest request, Action<List<SharedFurnitureGridData>, long, UserRequest> onCompleted, Action<long, UserRequest> onFail)
        {
            // The page indices are treated as 1-based and inclusive. For a start of 11 and an end
            // of 20, Take(20) then Skip(10) gives items 11 to 20. The reply uses a status of 200
            // and completes at once, with no request made.
            onCompleted.Invoke(GetItems().Take(request.PageEndIndex).Skip(request.PageStartIndex - 1).Select(s => new SharedFurnitureGridData(s)).ToList(), 200, request);
        }

        protected override FurnitureGridPlateWidget CreateNewPlate()
        {
            return new FurnitureGridPlateWidget(CreateSubtexture, PlaceholderSubtexture, this);
        }

        private IEnumerable<SharedFurnitureInfo> GetItems()
        {

            Func<FurnitureBundle, bool> func;

            switch (SortingData.Category)
            {
                case "Local":
                    func = f => f.Author == GameManager.Project.MainPlayer.PlayerId;
                    break;
                case "Upload":
                    func = f => f.Author == GameManager.Project.MainPlayer.PlayerId && f.CanBeUploaded;
                    break;
                default:
                    // Every category other than the two above falls back to bundles by authors
                    // other than the main player.
                    func = f => f.Author != GameManager.Project.MainPlayer.PlayerId;
                    break;
            }

            return _furnitureBundleController.GetFurnitureBundles()
                .Where(func)
                .OrderByDescending(f => f.CreationTime)
                .Select(bundle => {
                    // Same mapping as the shared grid: the bundle's SharedInfo gets its name,
                    // bundle reference, furniture count and local token.
                    var sharedInfo = bundle.SharedInfo;

                    sharedInfo.Name = bundle.Name;
                    sharedInfo.FurnitureBundle = bundle;
                    sharedInfo.FurnitureCount = bundle.Furniture.Count;
                    sharedInfo.Token = bundle.LocalToken;

                    return sharedInfo;
                });
        }

        private void ShowCreateFurnitureBundleDialog()
        {
            ComponentPlayer component = GameManager.Project.MainPlayer;
            ComponentFurnitureInventory inventory = component.Entity.FindComponent<ComponentFurnitureInventory>();
            List<Item> items = inventory.Items;
            // The dialog gets the player's furniture inventory items and the terrain subsystem.
            DialogsManager.ShowDialog(component.GameWidget,
                new XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog.CreateFurnitureBundleSelectDialog(items, GameManager.Project.FindSubsystem<SubsystemTerrain>()));
        }
    }
}
