/*
 * A paged grid of world plates built only from the worlds WorldsManager already holds, filtered by
 * the selected category; no network request is made. SendRequest filters, pages and wraps the
 * world infos and completes at once with status 200. InitPlateContent tags each plate with the
 * category it was loaded under. Caching is turned off and the cache key is empty.
 */
using Core;
using System;
using System.Collections.Generic;
using System.Linq;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.DynamicGrid.Data;
using XCraft.Craft.Widgets.DynamicGrid.Models;
using XCraft.Craft.Widgets.GridPlate;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;
using CraftLib = WELDAZO.CraftLib;
using TCraft = WELDAZO.TCraft;

namespace Craft
{
    internal class LocalWorldDynamicGridWidget : BaseDynamicGridWithPagination<WorldGridPlateWidget, WorldGridData>
    {
        /// <summary>
        /// This is read by the Local filter and cleared on Dispose.
        /// </summary>
        private WorldsGridScreenEP _worldsGridScreenEP;

        protected override bool MemoryCacheUse => false;

        protected override string CacheKey => string.Empty;

        public override void Dispose()
        {
            base.Dispose();
            CreateSubtexture.Dispose();
            PlaceholderSubtexture.Dispose();
            _worldsGridScreenEP = null;
        }

        protected override void InitPlateContent(WorldGridPlateWidget plate, WorldGridData data)
        {
            plate.InitContent(data);
            plate.Tag = SortingData.Category;
        }

        public override void OnTabSelected(string category)
        {
            base.OnTabSelected(category);
        }

        protected override bool CanGetDataWithCheckInternetConnection(string category)
        {
            // Download and Upload return true here whatever the base check says.
            return category == "Download" || category == "Upload" || base.CanGetDataWithCheckInternetConnection(category);
        }

        protected override void SendRequest(UserRequest request, Action<List<WorldGridData>, long, UserRequest> onCompleted, Action<long, UserRequest> onFail)
        {
            // The filter runs before paging, so the page bounds count only matching worlds. With
            // start 1 and end 10, the first ten matches are returned.
            List<WorldInfo> temp = WorldsManager.WorldInfos.Where(GetSortingPredicate()).Take(request.PageEndIndex).Skip(request.PageStartIndex - 1).ToList();
            var result = temp.Select(w => new WorldGridData(w)).ToList();
            onCompleted.Invoke(result, 200, request);
        }

        private Func<WorldInfo, bool> GetSortingPredicate()
        {
            // Download keeps shared worlds that are neither minigames nor of Spectator multiplayer
            // type. Upload keeps every unshared world. Local keeps unshared worlds whose game type
            // matches the screen's. Any other category keeps every world.
            switch (SortingData.Category)
            {
                case "Download":
                    return (worldinfo) => { return worldinfo.WorldSettings.IsShared && !worldinfo.WorldSettings.IsMinigameWorld && worldinfo.WorldSettings.WorldData.MultiplayerType != CraftLib.Network.MultiplayerType.Spectator; };
                case "Upload":
                    return (worldinfo) => { return !worldinfo.WorldSettings.IsShared; };
                case "Local":
                    return (worldinfo) => { return !worldinfo.WorldSettings.IsShared && worldinfo.WorldSettings.WorldData.GameType == _worldsGridScreenEP.GameType; };
            }
            return (worldinfo) => { return true; };
        }

        protected override WorldGridPlateWidget CreateNewPlate()
        {
            return new WorldGridPlateWidget(CreateSubtexture, PlaceholderSubtexture, this);
        }
    }
}
