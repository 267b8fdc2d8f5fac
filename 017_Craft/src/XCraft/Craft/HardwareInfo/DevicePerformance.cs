namespace XCraft.Craft.HardwareInfo
{
	public enum DevicePerformance
	{
		ExtraLow,
		Low,
		BellowMedium,
		Medium,
		High
	}
}
