/*
 * Quest shapes for Newtonsoft.Json. A quest holds an id plus name, description and condition
 * texts, and each text pairs a CloneId with strings for each language. Lists start empty, so an
 * absent JSON property leaves an empty list, not null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using WELDAZO.TCraft;

namespace Craft.Quests
{
	public class QuestDataJson
	{
		public int Id;

		public List<DescriptionItemJson> Name = new List<DescriptionItemJson>();

		public List<DescriptionItemJson> Description = new List<DescriptionItemJson>();

		public List<ConditionDataJson> Conditions = new List<ConditionDataJson>();
	}

	public class ConditionDataJson
	{
		public List<DescriptionItemJson> Condition = new List<DescriptionItemJson>();
	}

	public class DescriptionItemJson
	{
		/// <summary>
		/// StringEnumConverter reads and writes the enum by member name rather than by number.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public CloneId CloneId;

		public List<LanguageItemJson> Descriptions = new List<LanguageItemJson>();
	}

	public class LanguageItemJson
	{
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public LocalizationType SystemLanguage;
		public string Description;
	}
}
