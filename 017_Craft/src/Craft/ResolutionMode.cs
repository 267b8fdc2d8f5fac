namespace Craft
{
	public enum ResolutionMode
	{
		Low,
		Medium,
		High
	}
}
