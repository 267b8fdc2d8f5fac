using Core;
using global::Craft;
using XCraft.Craft.Controllers;
using XCraft.Craft.Widgets.Dialogs.NetworLoadingData;
using XCraft.Craft.Widgets.DynamicGrid;
using XCraft.Craft.Widgets.DynamicGrid.Data;

namespace XCraft.Craft.Widgets.GridPlate
{
	/// <summary>
	/// One furniture bundle on a furniture grid: its name and number of designs. A click opens the bundle's preview;
	/// on the "create new" plate it asks the grid to add one.
	/// </summary>
	public class FurnitureGridPlateWidget : CanvasWidget
	{
		private readonly BaseDynamicGridWithPagination<FurnitureGridPlateWidget, SharedFurnitureGridData> _grid;
		private readonly Subtexture _placeholderSubtexture;
		private readonly RectangleWidget _iconRectangle;
		private readonly LabelWidget _nameLabel;
		private readonly LabelWidget _countLabel;
		private readonly ClickableWidget _clickable;
		private SharedFurnitureGridData _data;

		public FurnitureGridPlateWidget(Subtexture createSubtexture, Subtexture placeholderSubtexture, BaseDynamicGridWithPagination<FurnitureGridPlateWidget, SharedFurnitureGridData> grid)
		{
			_grid = grid;
			_placeholderSubtexture = placeholderSubtexture;
			Size = new Vector2(220f, 160f);
			Margin = new Vector2(5f);
			_iconRectangle = new RectangleWidget { Subtexture = placeholderSubtexture, FillColor = Color.White };
			_nameLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Far };
			_countLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Far, VerticalAlignment = WidgetAlignment.Near };
			_clickable = new ClickableWidget();
			Children.Add(_iconRectangle);
			Children.Add(_nameLabel);
			Children.Add(_countLabel);
			Children.Add(_clickable);
			CreateSubtexture = createSubtexture;
		}

		private Subtexture CreateSubtexture { get; }

		public void InitContent(SharedFurnitureGridData data)
		{
			_data = data;
			_nameLabel.Text = data.Info.Name;
			_countLabel.Text = data.IsCreateNewPlate ? string.Empty : data.Info.FurnitureCount.ToString();
			_iconRectangle.Subtexture = data.IsCreateNewPlate ? CreateSubtexture : _placeholderSubtexture;
		}

		public override void Update()
		{
			if (_data != null && _clickable.IsClicked)
			{
				if (_data.IsCreateNewPlate)
				{
					_grid.AddPlate();
				}
				else
				{
					var info = _data.Info;
					DialogsManager.ShowDialog(null, new FurnitureBundlePreviewDialog(info, info.FurnitureCount.ToString(), info.FurnitureBundle != null,
						_placeholderSubtexture, FurnitureBundleController.Instance.IsFurnitureDownloaded(info.UniqeId ?? string.Empty)));
				}
			}
			base.Update();
		}
	}
}
