namespace Craft
{
	public enum LocalizationType
	{
		English,
		Russian,
		Portuguese,
		Turkish,
		Spanish,
		German,
		French,
		Polish,
		Italian,
		Indonesian,
		ChineseSimplified,
		Korean,
		Thai,
		Vietnamese,
		Arabic
	}
}
