using Core;
using global::Craft;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Widgets.DynamicGrid.Data;

namespace XCraft.Craft.Widgets.GridPlate
{
	/// <summary>
	/// One world on a world grid: its picture (the grid's placeholder until one is loaded), its
	/// name and, for multiplayer worlds, the players online.
	/// </summary>
	public class WorldGridPlateWidget : CanvasWidget
	{
		private readonly RectangleWidget _iconRectangle;
		private readonly LabelWidget _nameLabel;
		private readonly LabelWidget _onlineLabel;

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
		}

		public int WorldId { get; private set; }

		public void InitContent(GameGridData data)
		{
			WorldId = data.GameData.WorldData.WorldId;
			_nameLabel.Text = data.GameData.WorldData.WorldName;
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
