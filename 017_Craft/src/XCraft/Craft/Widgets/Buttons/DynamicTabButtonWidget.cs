using Core;
using global::Craft;
using TM.BalancerApi.Domain.Models;
using WELDAZO.TCraft;

namespace XCraft.Craft.Widgets.Buttons
{
	/// <summary>
	/// One tab of a DynamicTabGroupWidget: a button of fixed size that names the category it
	/// selects. Server tabs show the category name; local tabs a localized text and an icon.
	/// </summary>
	public class DynamicTabButtonWidget : BitmapButtonWidget
	{
		public static readonly Vector2 SizeButton = new Vector2(180f, 60f);

		public static readonly Vector2 MarginButton = new Vector2(4f, 0f);

		public DynamicTabButtonWidget()
		{
			Size = SizeButton;
			Margin = MarginButton;
		}

		public string Category { get; private set; }

		public void Init(TabCategory tabCategory)
		{
			Category = tabCategory.Name;
			Text = tabCategory.Name;
		}

		public void Init(UIElement uiElement, Subtexture icon, string category)
		{
			Category = category;
			Text = LocalizationController.Instance().GetDescriptionUI(uiElement);
			NormalSubtexture = icon;
		}
	}
}
