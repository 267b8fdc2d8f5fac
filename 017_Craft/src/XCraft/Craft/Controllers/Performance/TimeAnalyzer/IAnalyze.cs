namespace XCraft.Craft.Controllers.Performance.TimeAnalyzer
{
	/// <summary>
	/// Records how long the parts of a frame take.
	/// </summary>
	public interface IAnalyze
	{
		void Prepare(AnalyzeType analyzeType);

		void CheckTime(double startTime, object objectToAnalyze, AnalyzeType analyzeType, double time = 0.0001);

		void CheckTime(double startTime, AnalyzeType analyzeType, double time = 0.0001);

		void End(AnalyzeType analyzeType);

		void EndFrame();

		void StartFrame();
	}
}
