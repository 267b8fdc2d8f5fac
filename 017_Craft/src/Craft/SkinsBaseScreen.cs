/*
 * Runs a skin selection screen that fills a grid of skin widgets one step at a time from an
 * enumerator, which Enter, LoadSkins or a server refresh sets up. Update drives everything: it
 * advances the grid fill while loading is unfinished, handles the buy button and clicks on grid
 * widgets, and polls the server for newly owned skins at most every ten seconds. When the
 * enumerator runs out, the skin saved in settings is selected and SetContentState updates the buy
 * button, loader and scroll panel. Purchases go through the REST client, and the skin is marked
 * bought locally on success or on an already-bought error. Subclasses supply the default, local
 * and sorted shop skin lists and hook into the fill steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using TCraft = WELDAZO.TCraft;
using Serilog.Events;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.EditModels;
using Core;
using Core.Graphics;
using XCraft.Craft.Analytics;
using XCraft.Craft.Controllers;
using XCraft.Craft.Controllers.Coins;
using XCraft.Craft.Controllers.SkinsManager;
using XCraft.Craft.Extensions;
using XCraft.Craft.Helpers;
using XCraft.Craft.Widgets;
using static XCraft.Craft.Widgets.Enums.UI.Screen;
using TorvaLin.Test.Integration.Core;
using FirebaseAnalyticsManager = XCraft.Craft.Analytics.FirebaseAnalytics.FirebaseAnalyticsManager;

namespace Craft
{
    public abstract class SkinsBaseScreen : Screen
    {
        /// <summary>
        /// Decides which widgets SetContentState shows: only Loading shows the loader, and only
        /// SkinSelected shows the scroll panel and may enable the buy button.
        /// </summary>
        private enum ContentState
        {
            Loading,
            SkinSelected,
            NotLoaded
        }

        /// <summary>
        /// Minimum real time, in seconds, between two skins being added to the grid.
        /// </summary>
        private const double LoadOneSkinDelay = 0.1;
        protected const string DefaultSkinName = "Default";
        protected readonly GridPanelWidget SkinsGridPanel;
        protected readonly ScrollPanelWidget ScrollSkins;
        private readonly ButtonWidget _buySkinButton;
        private readonly PlayerModelWidget _playerModel;
        private readonly LoaderWidget _loader;
        /// <summary>
        /// Passed on to PostPopulateSkinsAction once the grid fill finishes.
        /// </summary>
        private bool _isSkinsReceivedFromServer;
        /// <summary>
        /// Real time of the last skin added; PopulateSkinsGrid waits until LoadOneSkinDelay has
        /// passed since then.
        /// </summary>
        private double _lastTimeInitialize;
        /// <summary>
        /// Column and row of the next free grid cell; Dispose resets both to zero.
        /// </summary>
        private int _counterHorizontal;
        private int _counterVertical;
        /// <summary>
        /// Source of the grid fill. It is null when no fill is pending and is set while
        /// _isSkinsLoaded is false.
        /// </summary>
        private IEnumerator<ShopSkin> _boughtSkinNamesEnumerator;
        private SkinContainerWidget _selectedSkin;
        /// <summary>
        /// Skin name captured on Enter. The next Enter compares against it to decide whether to
        /// reload, and Leave compares against it to decide whether to log a change.
        /// </summary>
        private string _entrySkinName;
        private bool _isSkinsLoaded;
        /// <summary>
        /// Real time of the last server poll or its reply; CheckIfSkinsWereBought polls again only
        /// ten seconds after it.
        /// </summary>
        private double _startMiniGameEnd;

        /// <summary>
        /// Skin indices treated as defaults; OnSkinsReceived does not add locally stored bought
        /// skins with these keys again.
        /// </summary>
        protected readonly List<int> DefaultSkinsIndices = new List<int> {0, 1, 2, 3, 4, 5};
        
        /// <summary>
        /// Starts with an empty handler, so SetContentState can raise it without a null check. It
        /// receives whether the selected skin is available, or false while loading.
        /// </summary>
        protected event Action<bool> ContentStateChanged = a => { };
        
        protected abstract List<ShopSkin> GetDefaultSkins();

        protected abstract IEnumerable<KeyValuePair<int, SkinsManager.SkinPackMapData>> GetLocalSkins();

        protected abstract List<ShopSkin> GetSortedShopSkins(SkinsViewModel viewModel);

        protected abstract void ExitScreen();

        protected abstract void CalculateScrollPosition(int indexStartedSkin);

        /// <summary>
        /// Looks up the child widgets by id once; the readonly fields keep them for the screen's
        /// lifetime.
        /// </summary>
        public SkinsBaseScreen() : base("Skins", TCraft.UIElement.SkinsHeader)
        {
            _buySkinButton = Children.Find<ButtonWidget>(SkinsScreen.BuyButton, true);
            ScrollSkins = Children.Find<ScrollPanelWidget>(SkinsScreen.SkinsScroll, true);
            SkinsGridPanel = Children.Find<GridPanelWidget>(SkinsScreen.SkinsGridPanel, true);
            _playerModel = Children.Find<PlayerModelWidget>(SkinsScreen.Model, true);
            _loader = Children.Find<LoaderWidget>(SkinsScreen.LoaderWidget, true);
            AddClearWidget();
        }

        protected virtual void PrePopulateDefaultSkinsAction(IEnumerable<ShopSkin> enumerable)
        {
        }

        protected virtual void PrePopulateSkinsAction(IEnumerable<ShopSkin> enumerable)
        {
        }

        protected virtual void PostPopulateSkinsAction(Vector2i lastFreePosCell, bool isSkinsReceivedFromServer)
        {
        }

        private void SelectStartedSkin()
        {
            // Matches both skin index and player class from settings, since the same index can
            // exist for each class.
            var selectedWidget = SkinsGridPanel.Children.OfType<SkinContainerWidget>()
                .FirstOrDefault(s =>
                    s.SkinIndex == SettingsManager.SkinIndex && s.PlayerClass == SettingsManager.PlayerClass);

            // When no widget matches, this stays 1 and is what CalculateScrollPosition receives,
            // while child 0 is the one selected.
            var selectedSkinIndex = 1;
            if (selectedWidget != null)
            {
                selectedSkinIndex = SkinsGridPanel.Children.IndexOf(selectedWidget);
                _selectedSkin = (SkinContainerWidget)SkinsGridPanel.Children[selectedSkinIndex];
            }
            else
            {
                // No grid widget matches the saved skin, so the setting falls back to index 0 and
                // the preview model is re-initialised before the first child is selected.
                SettingsManager.SkinIndex = 0;
                _playerModel.Initialize();
                _selectedSkin = (SkinContainerWidget)SkinsGridPanel.Children[0];
            }

            if (_selectedSkin != null)
            {
                _selectedSkin.IsOuterRectangleWidgetVisible = true;
                CalculateScrollPosition(selectedSkinIndex);
            }
            else
            {
                ScrollSkins.ScrollPosition = 0;
            }

            ScrollSkins.ScrollSpeed = 0;
            // SkinSelected reads _selectedSkin, so it must be set before this call.
            SetContentState(ContentState.SkinSelected);
        }

        private void SetContentState(ContentState state)
        {
            switch (state)
            {
                case ContentState.Loading:
                case ContentState.NotLoaded:
                    ContentStateChanged(false);
                    _buySkinButton.SetActive(false);
                    ScrollSkins.IsVisible = false;
                    break;
                case ContentState.SkinSelected:
                    {
                        // Listeners get true when the selected skin is usable, and the buy button
                        // is active only for a skin not yet available.
                        ContentStateChanged(_selectedSkin.IsAvailable);
                        _buySkinButton.SetActive(!_selectedSkin.IsAvailable);
                        ScrollSkins.IsVisible = true;
                        break;
                    }
            }

            _loader.IsVisible = state == ContentState.Loading;
        }

        private void PopulateSkinsGrid() {
            // Throttles the fill: each added skin holds the next one back for at least
            // LoadOneSkinDelay.
            if (Time.RealTimeFrame - _lastTimeInitialize < LoadOneSkinDelay) {
                return;
            }

            // At the end of the list, the enumerator is dropped and the loaded flag set so Update
            // stops calling here. The saved skin is then selected, and the hook receives the next
            // free cell, with the column counter advanced past it.
            if (!_boughtSkinNamesEnumerator.MoveNext()) {
                _boughtSkinNamesEnumerator = null;
                _isSkinsLoaded = true;
                SelectStartedSkin();
                PostPopulateSkinsAction(new Vector2i(_counterHorizontal++, _counterVertical), _isSkinsReceivedFromServer);
                return;
            }

            var shopSkin = _boughtSkinNamesEnumerator.Current;
            // Skins with no local map for their gender are skipped without touching the timer, so
            // the next one can be added on the following frame.
            if (!SkinsManager.Instance.GetLocalSkinMaps((PlayerClass) shopSkin.Gender).ContainsKey(shopSkin.SkinIndex))
            {
                return;
            }

            var skinContainer = SkinContainerWidget.CreateWidget(shopSkin);
            SkinsGridPanel.Children.Add(skinContainer);
            // Cells fill left to right and wrap at ColumnsCount; with 3 columns the skins land at
            // (0,0), (1,0), (2,0), then (0,1).
            SkinsGridPanel.SetWidgetCell(skinContainer, new Vector2i(_counterHorizontal++, _counterVertical));
            _lastTimeInitialize = Time.RealTimeFrame;
            if (_counterHorizontal == SkinsGridPanel.ColumnsCount)
            {
                _counterHorizontal = 0;
                _counterVertical++;
            }
        }

        private void SaveToBoughtSkins(SkinsViewModel viewModel)
        {
            foreach (var shopSkin in viewModel.Skins)
            {
                // Owned or free skins are saved to the local bought list.
                if (shopSkin.IsPurchased || shopSkin.Price == 0)
                {
                    SkinsManager.Instance.BoughtSkinsManager.SaveToBoughtSkins(shopSkin);
                }
            }
        }

        private void OnSkinsReceived(SkinsViewModel viewModel, bool receivedFromServer)
        {
            // Resets the grid and counters before rebuilding from server or local data.
            SetContentState(ContentState.Loading);
            Dispose();
            var shopSkinNames = GetSortedShopSkins(viewModel);
            var defaultSkins = GetDefaultSkins();
            _isSkinsReceivedFromServer = receivedFromServer;

            // With server data, shop skins replace defaults that have the same SkinIndex, matched
            // by index alone. With defaults 0–5 and a shop skin of index 2, the defaults kept are
            // 0, 1, 3, 4 and 5.
            if (receivedFromServer)
            {
                SaveToBoughtSkins(viewModel);
                foreach (var skin in shopSkinNames)
                {
                    defaultSkins.RemoveAll(s => s.SkinIndex == skin.SkinIndex);
                }
            }
            else
            {
                // Without server data, every locally stored skin outside the default indices that
                // is marked bought is added as a purchased entry with price 0.
                var skins = GetLocalSkins();
                foreach (var uownedSkin in skins)
                {
                    if (!DefaultSkinsIndices.Contains(uownedSkin.Key))
                    {
                        if (SkinsManager.Instance.BoughtSkinsManager.IsSkinBought(uownedSkin.Value))
                        {
                            shopSkinNames.Add(new ShopSkin
                            {
                                Gender = uownedSkin.Value.Gender,
                                IsPurchased = true,
                                SkinIndex = uownedSkin.Key,
                                Price = 0,
                                Name = uownedSkin.Value.Name
                            });
                        }
                    }
                }
            }

            // Defaults go first, so they take the first grid cells.
            shopSkinNames.InsertRange(0, defaultSkins);
            
            // The list must not change after this: a List enumerator throws on MoveNext once its
            // list is modified, and that includes changes made inside the PrePopulateSkinsAction
            // hook.
            _boughtSkinNamesEnumerator = shopSkinNames.GetEnumerator();

            PrePopulateSkinsAction(shopSkinNames);
        }

        private void PurchaseSkin()
        {
            // The loading state hides the scroll panel and disables the buy button until a reply
            // arrives.
            SetContentState(ContentState.Loading);
            // The callbacks read _selectedSkin when they run, so they act on whichever skin is
            // selected at that moment.
            RestApiClient.Instance.BuySkin(new SkinsBuyEditModel
            {
                Item = _selectedSkin.ShopSkin
            }, (statusCode, response) =>
            {
                // The analytics label is "Female" for Gender 0 and "Male" otherwise, followed by
                // the skin index, e.g. "Male7".
                FirebaseAnalyticsManager.Instance.GetEvent<XCraft.Craft.Analytics.FirebaseAnalytics.Events.CoinsSpentEvent>()
                    .SendEvent(
                        XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums.PurchaseTypeEnum.Skin,
                        (_selectedSkin.ShopSkin.Gender == 0 ? "Female" : "Male") + _selectedSkin.ShopSkin.SkinIndex, _selectedSkin.ShopSkin.Price);
                _selectedSkin.UnlockSkin();
                _selectedSkin.ShopSkin.IsPurchased = true;
                SkinsManager.Instance.BoughtSkinsManager.SaveToBoughtSkins(_selectedSkin.ShopSkin);

                // The coin balance is taken from the purchase response.
                CoinsController.SyncCoinsAmount(response);
                SetContentState(ContentState.SkinSelected);
            }, (statusCode, errorModel) =>
            {
                // The screen leaves the loading state before any error message is shown.
                SetContentState(ContentState.SkinSelected);
                if (statusCode == RestApiClient.Instance.HttpErrorCode)
                {
                    TopMessageWidget.Show(null, LocalizationController.Instance().GetDescriptionUI(TCraft.UIElement.NoInternetConnection), 2f);
                    return;
                }

                // Only a 400 reply is examined further, and only its first listed error.
                if (statusCode != 400) return;
                if (errorModel?.Errors == null) return;
                var apiError = errorModel.Errors.FirstOrDefault();
                if (apiError == null) return;

                switch (apiError.ErrorCode)
                {
                    case ErrorCode.NotEnoughCoins:
                    {
                        TopMessageWidget.Show(null, LocalizationController.Instance().GetDescriptionUI(TCraft.UIElement.BuyProductNotEnoughCoins), 2f);
                        break;
                    }
                    case ErrorCode.AlreadyBought:
                    {
                        // The server already counts the skin as owned, so it is unlocked and saved
                        // locally just as on success.
                        _selectedSkin.UnlockSkin();
                        _selectedSkin.ShopSkin.IsPurchased = true;
                        SkinsManager.Instance.BoughtSkinsManager.SaveToBoughtSkins(_selectedSkin.ShopSkin);
                        break;
                    }
                }
            });
        }

        private void CheckIfSkinsWereBought()
        {
            // Polls at most once per ten seconds of real time; the timestamp is set before the
            // request as well as in both callbacks.
            if (Time.RealTime > _startMiniGameEnd + 10)
            {
                _startMiniGameEnd = Time.RealTime;
                RestApiClient.Instance.RequestSkins((statusCode, viewModel) =>
                {
                    var boughtFemaleSkins = SkinsManager.Instance.BoughtSkinsManager.GetBoughtSkins(PlayerClass.Female);
                    var boughtMaleSkins = SkinsManager.Instance.BoughtSkinsManager.GetBoughtSkins(PlayerClass.Male);
                    // A server-owned or free skin whose index is in neither gender's local bought
                    // set means the grid is out of date. One rebuild is queued through the
                    // Dispatcher, and the loop stops.
                    foreach (var skin in viewModel.Skins)
                    {
                        if (skin.IsPurchased || skin.Price == 0)
                        {
                            if (!boughtFemaleSkins.ContainsKey(skin.SkinIndex) &&
                                !boughtMaleSkins.ContainsKey(skin.SkinIndex))
                            {
                                Dispatcher.Dispatch(() =>
                                {
                                    OnSkinsReceived(viewModel, true);
                                });
                                break;
                            }
                        }
                    }

                    _startMiniGameEnd = Time.RealTime;
                }, errorCode =>
                {
                    _startMiniGameEnd = Time.RealTime;
                });
            }
        }

        protected virtual void ChoiceSkin(Widget widget)
        {
            if (!(widget is SkinContainerWidget skin))
                return;

            // Called each frame for every grid child; only a child clicked this frame changes the
            // selection.
            if (skin.SkinButtonClicked || skin.BuyButtonClicked)
            {
                _selectedSkin = skin;
                _playerModel.Initialize(_selectedSkin.PlayerClass, _selectedSkin.SkinIndex);
                SetContentState(ContentState.SkinSelected);

                // Settings take the skin only when it is usable, so a locked skin can be previewed
                // without becoming the player's skin.
                if (skin.IsAvailable)
                {
                    SettingsManager.SkinIndex = _selectedSkin.SkinIndex;
                    SettingsManager.PlayerClass = _selectedSkin.PlayerClass;
                }

                if (skin.BuyButtonClicked)
                {
                    PurchaseSkin();
                }
            }

            // Because this runs for every child, only the selected skin keeps its outline.
            skin.IsOuterRectangleWidgetVisible = skin == _selectedSkin;
        }

        protected virtual void LoadSkins(bool manually = false)
        {
            SetContentState(ContentState.Loading);
            // Dispose clears the grid and counters, so the fill restarts from the first cell; only
            // default skins are enumerated here.
            Dispose();
            var defaultSkins = GetDefaultSkins();
            
            _boughtSkinNamesEnumerator = defaultSkins.GetEnumerator();
            PrePopulateDefaultSkinsAction(defaultSkins);
        }

        public override void Update()
        {
            base.Update();
            if (IsBackButtonClicked)
            {
                ExitScreen();
            }

            // Runs one fill step per frame while a fill is pending.
            if (!_isSkinsLoaded && _boughtSkinNamesEnumerator != null)
            {
                PopulateSkinsGrid();
            }

            // A buy button click purchases only a selected skin that is not yet available.
            if (_buySkinButton.IsClicked && _selectedSkin!=null && !_selectedSkin.IsAvailable)
            {
                PurchaseSkin();
            }

            foreach (var widget in SkinsGridPanel.Children)
            {
                ChoiceSkin(widget);
            }

            CheckIfSkinsWereBought();
        }

        public override void Enter(object[] parameters)
        {
            var skinName = SkinsManager.Instance.GetSkinName(SettingsManager.PlayerClass, SettingsManager.SkinIndex);
            // Reloads when the grid was never finished or the current skin changed since the last
            // Enter; otherwise only the selection is refreshed.
            if (!_isSkinsLoaded || _entrySkinName != skinName)
            {
                LoadSkins();
            }
            else
            {
                SelectStartedSkin();
            }

            _playerModel.Initialize();
            _entrySkinName = skinName;
            // Subscribed here and removed in Leave, so each Enter must be paired with a Leave or
            // the handler is added twice.
            SettingsManager.CoinsCountChanged += TopBar.CoinsCountButton.ShowChangingCoinsCount;
            // Delays the first server poll until ten seconds after entering.
            _startMiniGameEnd = Time.RealTime;
            base.Enter(parameters);
        }

        public override void Leave()
        {
            base.Leave();
            var skinName = SkinsManager.Instance.GetSkinName(SettingsManager.PlayerClass, SettingsManager.SkinIndex);
            // Logs only when the skin name differs from the one captured on Enter.
            if (skinName != _entrySkinName)
            {
                AnalyticsManager.LogEvent("SkinChanged", new AnalyticsParameter("SkinName", skinName));
            }
            SettingsManager.CoinsCountChanged -= TopBar.CoinsCountButton.ShowChangingCoinsCount;
            // A half-filled grid is cleared, so the next Enter starts the fill over.
            if (!_isSkinsLoaded)
            {
                Dispose();
            }
        }

        public void Dispose()
        {
            try
            {
                // If clearing the children throws, ForceClear is used instead; the finally block
                // resets the fill state either way.
                SkinsGridPanel.Children.Clear();
            }
            catch (Exception e)
            {
                SkinsGridPanel.ForceClear();
            }
            finally
            {
                _isSkinsLoaded = false;
                _boughtSkinNamesEnumerator = null;
                _counterHorizontal = 0;
                _counterVertical = 0;

                // Forces a full garbage collection after every reset.
                System.GC.Collect();
            }
        }
    }
}
