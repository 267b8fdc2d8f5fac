namespace XCraft.Craft.HardwareInfo
{
	/// <summary>
	/// The device's performance tier, measured once (by the CPU math test) when first asked for.
	/// </summary>
	public class DeviceAnalyzer
	{
		private static DeviceAnalyzer _instance;

		private DeviceAnalyzer()
		{
			TotalPerformance = CPUAnalyzer.GetCPUPerformanceLevel();
		}

		public static DeviceAnalyzer Instance => _instance ??= new DeviceAnalyzer();

		public DevicePerformance TotalPerformance { get; }
	}
}
