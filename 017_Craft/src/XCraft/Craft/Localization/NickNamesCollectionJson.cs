using System.Collections.Generic;
using Craft;

namespace XCraft.Craft.Localization.NickNames
{
	/// <summary>
	/// Root of Localization/NickNamesCollection: each element is one nickname in several languages.
	/// </summary>
	public class NickNamesCollectionJson
	{
		public List<NickNameElementJson> NickNameElement = new List<NickNameElementJson>();
	}

	public class NickNameElementJson
	{
		public List<NickNameItemJson> Names = new List<NickNameItemJson>();
	}

	public class NickNameItemJson
	{
		public LocalizationType Language;

		public string Name;
	}
}
