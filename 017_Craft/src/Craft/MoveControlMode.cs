namespace Craft
{
	public enum MoveControlMode
	{
		Pad,
		Buttons
	}
}
