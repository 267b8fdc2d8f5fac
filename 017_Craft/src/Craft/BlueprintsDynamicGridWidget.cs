/*
 * A paged grid of blueprint plates whose data comes either from blueprints stored on the device or
 * from a REST request, depending on the selected category. The base grid calls SendRequest with
 * page bounds and gets the results back through the callbacks, then creates plates with
 * CreateNewPlate and fills them with InitPlateContent. The memory cache is switched off for the
 * Search tab and on for every other tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Controllers.Blueprints;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.DynamicGrid.Data;
using XCraft.Craft.Widgets.DynamicGrid.Models;
using XCraft.Craft.Widgets.GridPlate;
using XCraft.Craft.Controllers;

namespace Craft
{
    internal class BlueprintsDynamicGridWidget : BaseDynamicGridWithPagination<BlueprintGridPlateWidget, SharedBlueprintGridData>
    {
        private const string BlueprintCacheKey = "BlueprintCacheKey";
        private readonly BlueprintLoadController _blueprintLoadController;

        public BlueprintsDynamicGridWidget()
        {
            _blueprintLoadController = BlueprintLoadController.Instance;
            InitTextures();
        }

        protected override string CacheKey => BlueprintCacheKey;

        public override void Dispose()
        {
            base.Dispose();
            // Every plate receives these same two subtextures from CreateNewPlate, so they are
            // released once here, after the base cleanup.
            CreateSubtexture.Dispose();
            PlaceholderSubtexture.Dispose();
        }

        public override void OnTabSelected(string category)
        {
            // This is set before the base call, so whatever the base does for the new tab already
            // sees the updated cache setting.
            MemoryCacheUse = !string.Equals(category, "Search");
            base.OnTabSelected(category);
        }

        protected override BlueprintGridPlateWidget CreateNewPlate()
        {
            return new BlueprintGridPlateWidget(CreateSubtexture, PlaceholderSubtexture, this, false);
        }

        protected override void InitPlateContent(BlueprintGridPlateWidget plate, SharedBlueprintGridData info)
        {
            plate.InitContent(info);
        }

        /// <summary> Blueprints saved on the device need no connection </summary>
        protected override bool CanGetDataWithCheckInternetConnection(string category)
            => category == "Local" || base.CanGetDataWithCheckInternetConnection(category);

        protected override void SendRequest(UserRequest request, Action<List<SharedBlueprintGridData>, long, UserRequest> onComplete, Action<long, UserRequest> onFail)
        {
            // "Local" lists the blueprints saved on the device, paged here; no request is made.
            if (request.SortingData.Category == "Local")
            {
                // Page bounds are 1-based and inclusive. For start 11 and end 20, Take(20)
                // followed by Skip(10) yields items 11 through 20. Status 200 is reported as for a
                // successful request.
                onComplete.Invoke(_blueprintLoadController.GetLocalBlueprints().Take(request.PageEndIndex).Skip(request.PageStartIndex - 1)
                    .Select(p => new SharedBlueprintGridData(p)).ToList(), 200, request);
                return;
            }
            SharedEditModel editModel = new SharedEditModel
            {
                Category = request.SortingData.Category,
                PageStartIndex = request.PageStartIndex,
                PageEndIndex = request.PageEndIndex,
                SearchString = request.SortingData.SearchString
            };
            // The mapping reads the grid's current SortingData.Category when the response arrives,
            // not the category stored in the request.
            RestApiClient.Instance.RequestBlueprints(editModel,
                (statusCode, response) => onComplete.Invoke(_blueprintLoadController.CreateBlueprints(response.Infos, SortingData.Category).Select(p => new SharedBlueprintGridData(p)).ToList(), statusCode, request),
                s => onFail.Invoke(s, request), false);
        }
    }
}
