/*
 * A paged grid of shared world plates fetched from a REST service, with live online counts pushed
 * in afterwards. SendRequest sends the page and search settings, and both outcomes are dispatched
 * back before the callbacks run. ToData turns the response into grid items and derives a
 * multiplayer type from the category. InitPlateContent fills a plate, tags it with the category
 * and raises PlateContentInited. OnOnlineReceived matches the online entries to plates by world
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.DynamicGrid.Data;
using XCraft.Craft.Widgets.DynamicGrid.Models;
using XCraft.Craft.Widgets.GridPlate;
using CraftLib = WELDAZO.CraftLib;
using TCraft = WELDAZO.TCraft;
using XCraft.Craft.Controllers;

namespace Craft
{
    internal class WorldDynamicGridWidget : BaseDynamicGridWithPagination<WorldGridPlateWidget, GameGridData>
    {
        protected override string CacheKey => string.Empty;

        protected override bool MemoryCacheUse => false;

        public override void OnTabSelected(string category)
        {
            base.OnTabSelected(category);
        }

        public override void Dispose()
        {
            base.Dispose();
            CreateSubtexture.Dispose();
            PlaceholderSubtexture.Dispose();
        }

        public void OnOnlineReceived(MultiplayerOnlineViewModel viewModel)
        {
            Task.Run(() =>
            {
                // The plates are copied with ToList before the background task walks them, and
                // each UpdateOnline call is dispatched rather than run on the worker.
                using (List<WorldGridPlateWidget>.Enumerator enumerator = PanelGrid.Children.OfType<WorldGridPlateWidget>().ToList().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        WorldGridPlateWidget world = enumerator.Current;
                        // FirstOrDefault yields null for a world missing from the view model, and
                        // that null is passed on to UpdateOnline.
                        var online = viewModel.Onlines.FirstOrDefault(o => o.WorldId == world.WorldId);
                        Core.Dispatcher.Dispatch(() => world.UpdateOnline(online), false);
                    }
                }
            });
        }
        public event System.Action PlateContentInited;

        protected override void InitPlateContent(WorldGridPlateWidget plate, GameGridData gameGridData)
        {
            plate.InitContent(gameGridData);
            plate.Tag = SortingData.Category;
            // The event fires once for each plate filled, not once per page.
            PlateContentInited?.Invoke();
        }

        protected override void SendRequest(UserRequest request, Action<List<GameGridData>, long, UserRequest> onComplete, Action<long, UserRequest> onFail)
        {
            SharedEditModel editModel = new SharedEditModel
            {
                Category = request.SortingData.Category,
                PageStartIndex = request.PageStartIndex,
                PageEndIndex = request.PageEndIndex,
                SearchString = request.SortingData.SearchString
            };
            // The answers come on a worker thread: the plates are added on the frame's.
            RestApiClient.Instance.RequestWorlds(editModel,
                        (statusCode, response) => Core.Dispatcher.Dispatch(() => onComplete.Invoke(ToData(response.Infos.ToList(), request.IsMultiplayer, request.SortingData), statusCode, request)),
                        s => Core.Dispatcher.Dispatch(() => onFail.Invoke(s, request)), false);
        }

        protected override WorldGridPlateWidget CreateNewPlate()
        {
            return new WorldGridPlateWidget(CreateSubtexture, PlaceholderSubtexture, this);
        }

        private List<GameGridData> ToData(List<SharedWorldInfo> info, bool isMultiplayer, SortingData sortingData)
        {
            CraftLib.Network.MultiplayerType multiplayerType = CraftLib.Network.MultiplayerType.None;
            // Enum.Parse ignores case but throws when the category names no SharedWorldSortType
            // member. Because of this, each category this grid requests must match one of its
            // members.
            CraftLib.Network.SharedWorldSortType sortType = (CraftLib.Network.SharedWorldSortType)Enum.Parse(typeof(CraftLib.Network.SharedWorldSortType), sortingData.Category, true);
            // Only multiplayer requests get a multiplayer type. Single-player requests, and
            // multiplayer categories outside the four below, keep None. EditorsChoice maps to
            // Spectator.
            if (isMultiplayer)
            {
                switch (sortType)
                {
                    case CraftLib.Network.SharedWorldSortType.BedWars:
                        {
                            multiplayerType = CraftLib.Network.MultiplayerType.BedWars;
                            break;
                        }
                    case CraftLib.Network.SharedWorldSortType.EggWars:
                        {
                            multiplayerType = CraftLib.Network.MultiplayerType.EggWars;
                            break;
                        }
                    case CraftLib.Network.SharedWorldSortType.SnowballFight:
                        {
                            multiplayerType = CraftLib.Network.MultiplayerType.SnowballFight;
                            break;
                        }
                    case CraftLib.Network.SharedWorldSortType.EditorsChoice:
                        {
                            multiplayerType = CraftLib.Network.MultiplayerType.Spectator;
                            break;
                        }
                }
            }

            // Worlds are ordered by Index and all marked Creative. A UniqeId that does not parse
            // as an int gives a WorldId of 0.
            List<TCraft.GameData> temp = info.OrderBy(wi => wi.Index).Select(wd => new TCraft.GameData()
            {
                WorldData = new CraftLib.WorldData()
                {
                    WorldId = (int.TryParse(wd.UniqeId, out int worldid) ? worldid : 0),
                    WorldName = wd.Name,
                    GameType = CraftLib.GameType.Creative,
                    IconDigest = wd.ServerIconDigest,
                    MultiplayerType = multiplayerType,
                    SharedInfo = new CraftLib.ClientSharedWorldInfo(wd)
                    {
                        SharingType = sortType,
                        Url = wd.Url
                    }
                }
            }).ToList();

            // The search text is applied again to the returned page, ignoring case. A world stays
            // if its UniqeId equals the text or its name contains it. For example, "castle" keeps
            // a world named "Big Castle" but drops one with id "castle2" whose name lacks the
            // word.
            if (!string.IsNullOrEmpty(sortingData.SearchString))
                temp.RemoveAll(d => !d.WorldData.SharedInfo.UniqeId.ToLower().Equals(sortingData.SearchString.ToLower()) && !d.WorldData.WorldName.ToLower().Contains(sortingData.SearchString.ToLower()));
            var result = temp.Select(s => new GameGridData(s)).ToList();
            return result;
        }
    }
}
