namespace Craft
{
	public enum SkyRenderingMode
	{
		Full,
		Disabled
	}
}
