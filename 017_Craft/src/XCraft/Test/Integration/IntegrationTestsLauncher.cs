using System.Threading.Tasks;
using Core;
using TorvaLin.Test.Integration.Contract;
using TorvaLin.Test.Integration.Core;
using XCraft.Test.Integration.Framework.ReportGenerator;

namespace XCraft.Test.Integration
{
	/// <summary>
	/// The start's part when XSettings.IntegrationTestsEnable is set: once the main menu is shown,
	/// the game's [TestFixture] classes run through IntegrationTestProgram on a worker thread while
	/// the frames go on; the statistics go to ReportGeneratorJSON, then the window closes.
	/// </summary>
	public static class IntegrationTestsLauncher
	{
		public static Task<IProgramStatistics> Running { get; private set; }

		public static void Start()
		{
			Running = Task.Run(() =>
			{
				try
				{
					var statistics = IntegrationTestProgram.Main(typeof(IntegrationTestsLauncher).Assembly.GetTypes());
					new ReportGeneratorJSON().Report(statistics);
					return statistics;
				}
				finally
				{
					Dispatcher.Dispatch(Window.Close);
				}
			});
		}
	}
}
