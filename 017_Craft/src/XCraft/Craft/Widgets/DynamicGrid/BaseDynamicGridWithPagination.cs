using System;
using System.Collections.Generic;
using Core;
using Core.Graphics;
using global::Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Controllers.WebManagerComponents;
using XCraft.Craft.Widgets.DynamicGrid.Models;

namespace XCraft.Craft.Widgets.DynamicGrid
{
	/// <summary>
	/// A grid of plates filled page by page. Selecting a tab clears the grid and asks for the first
	/// page; while the end of the content is in view the next page is asked for, until a page comes
	/// back shorter than PageSize (or a request fails). One request runs at a time, and an answer
	/// to a request that is no longer the current one (another tab, Clear, Dispose) is dropped.
	/// </summary>
	public abstract class BaseDynamicGridWithPagination<TPlate, TData> : CanvasWidget, IDisposable where TPlate : Widget
	{
		public const int PageSize = 12;

		private const int ColumnsCount = 3;

		private readonly ScrollPanelWidget _scrollPanel;

		private UserRequest _currentRequest;

		private bool _pagingEnded;

		protected BaseDynamicGridWithPagination()
		{
			_scrollPanel = new ScrollPanelWidget();
			PanelGrid = new GridPanelWidget { ColumnsCount = ColumnsCount, RowsCount = 0, VerticalAlignment = WidgetAlignment.Near };
			_scrollPanel.Children.Add(PanelGrid);
			Children.Add(_scrollPanel);
			PlusButton = new BitmapButtonWidget { Text = "+", IsVisible = false, HorizontalAlignment = WidgetAlignment.Far, VerticalAlignment = WidgetAlignment.Far };
			Children.Add(PlusButton);
		}

		/// <summary>
		/// Adds a plate of the player's own (AddPlate); grids that allow it show it.
		/// </summary>
		protected ButtonWidget PlusButton { get; }

		/// <summary>
		/// The plate that stands for "create new", where the grid has one.
		/// </summary>
		protected TPlate CreatePlate { get; set; }

		protected bool IsSearchCategory => SortingData.Category == "Search";

		protected GridPanelWidget PanelGrid { get; }

		protected Subtexture CreateSubtexture { get; private set; }

		protected Subtexture PlaceholderSubtexture { get; private set; }

		protected SortingData SortingData { get; private set; } = new SortingData();

		protected abstract string CacheKey { get; }

		protected virtual bool MemoryCacheUse { get; set; }

		public bool IsMultiplayer { get; set; }

		public LoadingState State { get; set; }

		protected abstract TPlate CreateNewPlate();

		protected abstract void InitPlateContent(TPlate plate, TData data);

		protected abstract void SendRequest(UserRequest request, Action<List<TData>, long, UserRequest> onComplete, Action<long, UserRequest> onFail);

		/// <summary>
		/// The plates' own pictures (a blank one until a world's icon is loaded); Dispose of the
		/// grid gives them back.
		/// </summary>
		public void InitTextures()
		{
			CreateSubtexture = new Subtexture(new Texture2D(64, 64), Vector2.Zero, Vector2.One);
			PlaceholderSubtexture = new Subtexture(new Texture2D(256, 256), Vector2.Zero, Vector2.One);
		}

		public virtual void OnTabSelected(string category)
		{
			Clear();
			SortingData = new SortingData { Category = category };
			if (!CanGetDataWithCheckInternetConnection(category))
			{
				_pagingEnded = true;
				State = LoadingState.Loaded;
				return;
			}
			RequestNextPage();
		}

		protected virtual bool CanGetDataWithCheckInternetConnection(string category)
		{
			return WebManager.IsInternetConnectionAvailable();
		}

		/// <summary>
		/// The category must name a SharedWorldSortType member (any case).
		/// </summary>
		public SharedWorldSortType GetSharedWorldSortTypeFromCategory()
		{
			return GridConstants.GetSharedWorldSortTypeFromCategory(SortingData.Category);
		}

		public virtual void AddPlate()
		{
		}

		/// <summary>
		/// Called once the last page has come (or a request failed).
		/// </summary>
		protected virtual void PagingDataEnd()
		{
		}

		public void Clear()
		{
			_currentRequest = null;
			CreatePlate = null;
			_pagingEnded = false;
			PanelGrid.Children.Clear();
			PanelGrid.RowsCount = 0;
			_scrollPanel.SetScrollToStart();
		}

		public virtual void Dispose()
		{
			Clear();
		}

		public override void Update()
		{
			if (_currentRequest == null && !_pagingEnded && SortingData.Category != null &&
				_scrollPanel.ScrollPosition + _scrollPanel.ActualSize.Y >= _scrollPanel.CalculateScrollAreaLength())
			{
				RequestNextPage();
			}
			if (PlusButton.IsClicked)
			{
				AddPlate();
			}
			base.Update();
		}

		private void RequestNextPage()
		{
			int count = PanelGrid.Children.Count;
			_currentRequest = new UserRequest
			{
				SortingData = SortingData,
				PageStartIndex = count + 1,
				PageEndIndex = count + PageSize,
				IsMultiplayer = IsMultiplayer
			};
			State = LoadingState.Loading;
			SendRequest(_currentRequest, OnPageReceived, OnPageFailed);
		}

		private void OnPageReceived(List<TData> page, long statusCode, UserRequest request)
		{
			if (request != _currentRequest)
			{
				return;
			}
			_currentRequest = null;
			AddedPlates(page);
			_pagingEnded = page.Count < PageSize;
			State = LoadingState.Loaded;
			if (_pagingEnded)
			{
				PagingDataEnd();
			}
		}

		/// <summary>
		/// A plate for each item, after those already there.
		/// </summary>
		protected void AddedPlates(List<TData> items)
		{
			foreach (TData data in items)
			{
				TPlate plate = CreateNewPlate();
				int index = PanelGrid.Children.Count;
				PanelGrid.Children.Add(plate);
				PanelGrid.SetWidgetCell(plate, new Vector2i(index % ColumnsCount, index / ColumnsCount));
				PanelGrid.RowsCount = index / ColumnsCount + 1;
				InitPlateContent(plate, data);
			}
		}

		private void OnPageFailed(long statusCode, UserRequest request)
		{
			if (request != _currentRequest)
			{
				return;
			}
			_currentRequest = null;
			_pagingEnded = true;
			State = LoadingState.Loaded;
			PagingDataEnd();
		}
	}
}
