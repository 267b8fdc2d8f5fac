namespace Craft
{
	/// <summary>
	/// Stored as the skin's gender byte: Female is 0, Male is 1.
	/// </summary>
	public enum PlayerClass
	{
		Female,
		Male
	}
}
