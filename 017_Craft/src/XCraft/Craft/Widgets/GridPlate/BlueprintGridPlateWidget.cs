using Core;
using global::Craft;
using XCraft.Craft.Widgets.DynamicGrid.Data;

namespace XCraft.Craft.Widgets.GridPlate
{
	/// <summary>
	/// One blueprint on a blueprint grid: its name, its size in blocks and (for shared ones) its price. A click on a
	/// blueprint that is on the device starts placing it in the world.
	/// </summary>
	public class BlueprintGridPlateWidget : CanvasWidget
	{
		private readonly LabelWidget _nameLabel;
		private readonly LabelWidget _infoLabel;
		private readonly ClickableWidget _clickable;
		private readonly bool _isLocal;
		private SharedBlueprintGridData _data;

		public BlueprintGridPlateWidget(Subtexture createSubtexture, Subtexture placeholderSubtexture, Widget grid, bool isLocal)
		{
			_isLocal = isLocal;
			Size = new Vector2(220f, 160f);
			Margin = new Vector2(5f);
			_nameLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Center, VerticalAlignment = WidgetAlignment.Far };
			_infoLabel = new LabelWidget { HorizontalAlignment = WidgetAlignment.Far, VerticalAlignment = WidgetAlignment.Near };
			_clickable = new ClickableWidget();
			Children.Add(new RectangleWidget { Subtexture = placeholderSubtexture, FillColor = Color.White });
			Children.Add(_nameLabel);
			Children.Add(_infoLabel);
			Children.Add(_clickable);
		}

		public void InitContent(SharedBlueprintGridData data)
		{
			_data = data;
			var blueprint = data.Blueprint;
			_nameLabel.Text = blueprint.Name;
			_infoLabel.Text = _isLocal || blueprint.Price == 0
				? $"{blueprint.Size.X}x{blueprint.Size.Y}x{blueprint.Size.Z}"
				: blueprint.Price.ToString();
		}

		public override void Update()
		{
			if (_data?.Blueprint.Items != null && _clickable.IsClicked)
			{
				var player = GameManager.Project.MainPlayer;
				var window = new PlaceBlueprintWidget(player, _data.Blueprint);
				player.ComponentGui.ModalPanel = window;
				window.Enter();
			}
			base.Update();
		}
	}
}
