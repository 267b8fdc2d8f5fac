/*
 * Implements IAnalyze with empty methods, so code routed through it pays no measuring cost and
 * records nothing.
 */
namespace XCraft.Craft.Controllers.Performance.TimeAnalyzer
{
	public class AnalyzeDummy : IAnalyze
	{
		public void Prepare(AnalyzeType analyzeType)
		{

		}

		public void CheckTime(double startTime, object objectToAnalyze, AnalyzeType analyzeType, double time = 0.0001)
		{

		}

		public void CheckTime(double startTime, AnalyzeType analyzeType, double time = 0.0001)
		{

		}

		public void End(AnalyzeType analyzeType)
		{

		}

		public void EndFrame()
		{

		}

		public void StartFrame()
		{

		}
	}
}
