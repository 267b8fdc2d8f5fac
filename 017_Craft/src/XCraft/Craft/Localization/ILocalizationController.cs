namespace XCraft.Craft.Localization
{
	/// <summary>
	/// The quest texts in the player's language.
	/// </summary>
	public interface ILocalizationController
	{
		string GetQuestName(int questId);

		string GetQuestDescription(int questId);
	}
}
