using System.Collections.Generic;
using Craft;

namespace XCraft.Craft.Localization.WorldNames
{
	/// <summary>
	/// Root of Localization/WorldNamesCollection: each element is one world name in several languages.
	/// </summary>
	public class WorldNamesCollectionJson
	{
		public List<WorldNameElementJson> WorldNameElement = new List<WorldNameElementJson>();
	}

	public class WorldNameElementJson
	{
		public List<WorldNameItemJson> Names = new List<WorldNameItemJson>();
	}

	public class WorldNameItemJson
	{
		public LocalizationType Language;

		public string Name;
	}
}
