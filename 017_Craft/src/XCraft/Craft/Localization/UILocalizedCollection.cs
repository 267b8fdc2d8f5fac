using System.Collections.Generic;
using WELDAZO.TCraft;

namespace XCraft.Craft.Localization.UI
{
	/// <summary>
	/// Root of Localization/UI/&lt;language&gt;: the text of each UI element, per CloneId.
	/// </summary>
	public class UILocalizedCollection
	{
		public List<UILocalizedItem> Elements = new List<UILocalizedItem>();
	}

	public class UILocalizedItem
	{
		public UIElement Value;

		public Dictionary<CloneId, string> TextsByCloneId = new Dictionary<CloneId, string>();
	}
}
