/*
 * Shows shared furniture bundles from the server as pages of plates. The paginated base class
 * builds each request with page indices and calls SendRequest. The results come back through the
 * onComplete callback, and PagingDataEnd runs when paging finishes. In the search category, the
 * player's own local bundles whose names match the search are added after the server results.
 * Memory caching is turned off, and the two plate textures set up by InitTextures are released in
 * Dispose.
 */
using System.Collections.Generic;
using System.Linq;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.TCraft;
using XCraft.Craft.Controllers;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.DynamicGrid.Data;
using XCraft.Craft.Widgets.DynamicGrid.Models;
using XCraft.Craft.Widgets.GridPlate;

namespace Craft
{
    internal class FurnitureDynamicGridWidget : BaseDynamicGridWithPagination<FurnitureGridPlateWidget, SharedFurnitureGridData>
    {
        private readonly FurnitureBundleController _furnitureBundleController;

        public FurnitureDynamicGridWidget()
        {
            _furnitureBundleController = FurnitureBundleController.Instance;

            InitTextures();
        }

        /// <summary>
        /// With caching off, the empty cache key is not used to store anything.
        /// </summary>
        protected override bool MemoryCacheUse => false;
        protected override string CacheKey => string.Empty;

        public override void Dispose()
        {
            base.Dispose();

            // These textures were created by InitTextures in the constructor and are shared by
            // every plate made in CreateNewPlate.
            CreateSubtexture.Dispose();
            PlaceholderSubtexture.Dispose();
        }

        public override void OnTabSelected(string category)
        {
            base.OnTabSelected(category);
        }

        protected override void PagingDataEnd()
        {
            base.PagingDataEnd();

            // Local matches are added only while a search is shown, not when a normal category is
            // browsed.
            if (!IsSearchCategory) return;

            // Both sides are lower-cased, so a search for "Chair" matches a bundle named "old
            // chair"; an empty search string matches every local bundle.
            var infos = GetPlayerLocalItems()
                .Where(b => b.Name.ToLower().Contains(SortingData.SearchString.ToLower()))
                .Select(s => new SharedFurnitureGridData(s))
                .ToList();

            AddedPlates(infos);
        }

        protected override FurnitureGridPlateWidget CreateNewPlate()
        {
            return new FurnitureGridPlateWidget(CreateSubtexture, PlaceholderSubtexture, this);
        }

        protected override void InitPlateContent(FurnitureGridPlateWidget plate, SharedFurnitureGridData info)
        {
            plate.InitContent(info);
        }

        protected override void SendRequest(UserRequest request, System.Action<List<SharedFurnitureGridData>, long, UserRequest> onComplete, System.Action<long, UserRequest> onFail)
        {
            var model = new SharedEditModel()
            {
                Category = request.SortingData.Category ?? string.Empty,
                PageStartIndex = request.PageStartIndex,
                PageEndIndex = request.PageEndIndex,
                SearchString = request.SortingData.SearchString,
            };

            RestApiClient.Instance.RequestFurniture(model,
                (long statusCode, SharedViewModel<SharedFurnitureInfo> response) =>
                {
                    // The original request goes back with the data and status code, so the base
                    // class can tie the reply to the page it asked for.
                    onComplete.Invoke(response.Infos.Select(s => new SharedFurnitureGridData(s)).ToList(), statusCode, request);
                }, s =>
                {
                    onFail.Invoke(s, request);
                }, false);
        }

        private IEnumerable<SharedFurnitureInfo> GetPlayerLocalItems()
        {
            // Keeps only bundles authored by the main player, newest first.
            return _furnitureBundleController.GetFurnitureBundles()
                .Where(s => s.Author == GameManager.Project.MainPlayer.PlayerId)
                .OrderByDescending(f => f.CreationTime)
                .Select(bundle =>
                {
                    // The bundle's SharedInfo gets the name, bundle reference, furniture count and
                    // local token so a plate can show it like a server item. This lazy query runs
                    // when the caller enumerates it.
                    var sharedInfo = bundle.SharedInfo;

                    sharedInfo.Name = bundle.Name;
                    sharedInfo.FurnitureBundle = bundle;
                    sharedInfo.FurnitureCount = bundle.Furniture.Count;
                    sharedInfo.Token = bundle.LocalToken;

                    return sharedInfo;
                });
        }
    }
}
