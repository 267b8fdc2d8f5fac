using Core;
using global::Craft;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Widgets.DynamicGrid.Data;

namespace XCraft.Craft.Widgets.GridPlate
{
	/// <summary>
	/// One world on a world grid: its picture (the grid's placeholder until one is loaded), its
	/// name and, for multiplayer worlds, the players online. A tap opens the world's preview, in the
	/// grid's category (the plate's Tag): a world on the device as it is, a shared world by its Url.
	/// </summary>
	public class WorldGridPlateWidget : CanvasWidget
	{
		private readonly RectangleWidget _iconRectangle;
		private readonly LabelWidget _nameLabel;
		private readonly LabelWidget _onlineLabel;
		private readonly ClickableWidget _clickable;
		private GameGridData _data;

		public WorldGridPlateWidget(Subtexture createSubtexture, Subtexture placeholderSubtexture, Widget grid)
		{
			Size = new Vector2(220f, 160f);
			Margin = new Vector2(5f);
			_iconRectangle = new RectangleWidget { Subtexture = placeholderSubtexture, FillColor = Color.White };
			_nameLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Far };
			_onlineLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Far, VerticalAlignment = WidgetAlignment.Near, IsVisible = false };
			Children.Add(_iconRectangle);
			Children.Add(_nameLabel);
			Children.Add(_onlineLabel);
			_clickable = new ClickableWidget();
			Children.Add(_clickable);
		}

		public int WorldId { get; private set; }

		public void InitContent(GameGridData data)
		{
			_data = data;
			WorldId = data.GameData.WorldData.WorldId;
			_nameLabel.Text = data.GameData.WorldData.WorldName;
		}

		public override void Update()
		{
			if (_data != null && _clickable.IsClicked)
			{
				var category = (string)Tag;
				DialogsManager.ShowDialog(null, _data is WorldGridData local
					? new WorldPreviewDialog(local.WorldInfo, category)
					: new WorldPreviewDialog(_data.GameData, _data.GameData.WorldData.SharedInfo.Url + "/icon.png", category));
			}
			base.Update();
		}

		/// <summary>
		/// A world missing from the online list has nobody online.
		/// </summary>
		public void UpdateOnline(MultiplayerOnline online)
		{
			_onlineLabel.IsVisible = true;
			_onlineLabel.Text = (online?.Online ?? 0).ToString();
		}
	}
}
