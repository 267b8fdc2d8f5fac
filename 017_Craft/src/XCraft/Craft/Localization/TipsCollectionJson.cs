using System.Collections.Generic;
using Craft;
using WELDAZO.TCraft;

namespace XCraft.Craft.Localization.TipsDataTypes
{
	/// <summary>
	/// Root of Localization/TipsCollection: each tip with its text in several languages.
	/// </summary>
	public class TipsCollectionJson
	{
		public List<TipsDataJson> TipsElements = new List<TipsDataJson>();
	}

	public class TipsDataJson
	{
		public TipsElement TipsElement;

		public List<TipsItemJson> Descriptions = new List<TipsItemJson>();
	}

	public class TipsItemJson
	{
		public LocalizationType Language;

		public string Description;
	}
}
