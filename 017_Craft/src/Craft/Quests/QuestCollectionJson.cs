/*
 * Root object for quest JSON; its quest list starts empty rather than null.
 */
using System.Collections.Generic;
using WELDAZO.TCraft;

namespace Craft.Quests
{
	public class QuestCollectionJson
	{
		public List<QuestDataJson> Quests = new List<QuestDataJson>();
	}
}
