namespace Craft
{
	public enum PlayerClass
	{
		Male,
		Female
	}
}
