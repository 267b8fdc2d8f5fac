using System;
using System.Runtime.InteropServices;

namespace XCraft.Craft.HardwareInfo
{
	/// <summary>
	/// The device the game runs on, as the runtime reports it.
	/// </summary>
	public static class SystemInfo
	{
		/// <summary>
		/// The memory the process may use, in megabytes.
		/// </summary>
		public static int SystemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));

		public static string ProcessorType => $"{RuntimeInformation.ProcessArchitecture} x{Environment.ProcessorCount}";

		public static string OsVersion => Environment.OSVersion.VersionString;

		public static string Platform => RuntimeInformation.OSDescription;

		public static string DeviceModel => Environment.MachineName;
	}
}
