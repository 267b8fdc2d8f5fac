/*
 * Draws an item's icon in one of three states. None is used when there is no item. Rectangle is
 * used for furniture shown in inventory, where a hidden child rectangle is filled by an updater.
 * Common covers every other item and uses the shared drawer. Setting Item chooses the state and
 * resets the rectangle unless the new item matches the old one in decor only. It also derives the
 * view matrix and the block value.
 */
using XCraft.Craft.Items;
using XCraft.Craft.Rendering;
using XCraft.Craft.Rendering.Icon;
using XCraft.Craft.Widgets.Primitives.BlockIcon;

namespace Craft
{
	public class BlockIconWidget : CanvasWidget
	{
		private Item _item;

		private DrawState _drawState { get; set; }

		public RectangleWidget Rectangle { get; private set; }

		public bool IsRectangleUpdated { get; set; }

		public bool RectangleUpdateDisabled { get; set; }

		public int Value { get; private set; }

		public Core.Matrix ViewMatrix { get; private set; }

		public BlockIconWidget()
		{
			Size = new Core.Vector2(float.PositiveInfinity);
			IsHitTestVisible = false;
			Depth = 1f;
			Color = Core.Color.White;
			DrawBlockEnvironmentData = new DrawBlockEnvironmentData
			{
				IsInventory = true
			};
			Scale = 1f;
			Rectangle = new RectangleWidget
			{
				OutlineThickness = 0f,
				FillColor = Core.Color.White,
				IsVisible = false
			};
			Children.Add(Rectangle);
		}

		public DrawBlockEnvironmentData DrawBlockEnvironmentData { get; }

		public override Core.Vector2 Size { get; set; }

		public float Depth { get; set; }

		public float Scale { get; set; }

		public Core.Color Color { get; set; }

		public Item Item
		{
			get
			{
				return _item;
			}
			set
			{
				// This must be computed before _item is overwritten, because it compares the old
				// item with the new one.
				bool isSameItem = _item != null && _item.IsSameItemDecorOnly(value);
				_item = value;
				SetIconDrawerAndRectangleVisibility(_item, isSameItem);
				if (_item != null)
				{
					Block block = BlocksManager.Blocks[(int)Item.ItemId];
					// The camera looks from the block's default icon offset toward the origin,
					// with Y as up.
					ViewMatrix = Core.Matrix.CreateLookAt(block.DefaultIconViewOffset, new Core.Vector3(0f, 0f, 0f), Core.Vector3.UnitY);
					Value = _item.GetBlockValue();
				}
				else
				{
					Value = 0;
				}
			}
		}

		public override void Update()
		{
			// Only the Rectangle state is refreshed, and only while updates are not disabled.
			if (!RectangleUpdateDisabled && _drawState == DrawState.Rectangle)
			{
				FurnitureImageUpdater.Instance.Update(this);
			}
		}

		public override void Draw()
		{
			// The Rectangle and None states draw nothing here; the child rectangle is rendered as
			// an ordinary child.
			if (_drawState == DrawState.Common)
			{
				CommonDrawer.Instance.Draw(this);
			}
		}

		public override void MeasureOverride(Core.Vector2 parentAvailableSize)
		{
			IsDrawRequired = true;
			DesiredSize = Size;
			base.MeasureOverride(parentAvailableSize);
		}

		public void FurnitureIconCleanAndHide()
		{
			// The texture is disposed first, then the subtexture reference is cleared. The updated
			// flag is reset so the next update rebuilds the image.
			Rectangle.Dispose();
			Rectangle.Subtexture = null;
			IsRectangleUpdated = false;
			Rectangle.IsVisible = false;
		}

		private void SetIconDrawerAndRectangleVisibility(Item item, bool isSameItem)
		{
			if (item == null)
			{
				FurnitureIconCleanAndHide();
				_drawState = DrawState.None;
			}
			else
			{
				if (!isSameItem)
				{
					// A decor-only match keeps the existing furniture image. Any other change
					// clears it.
					FurnitureIconCleanAndHide();
				}
				_drawState = (item.ItemId == WELDAZO.CraftLib.ItemId.Furniture && DrawBlockEnvironmentData.IsInventory) ? DrawState.Rectangle : DrawState.Common;
			}
		}
	}
}
