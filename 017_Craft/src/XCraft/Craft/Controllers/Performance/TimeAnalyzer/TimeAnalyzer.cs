/*
 * Single access point for frame timing: each call is forwarded to the IAnalyze given to the
 * private constructor. Instance creates the object on first use with AnalyzeDummy, so calls made
 * through it record nothing.
 */
namespace XCraft.Craft.Controllers.Performance.TimeAnalyzer
{
	public class TimeAnalyzer
	{
		private TimeAnalyzer(IAnalyze timeAnalyze)
		{
			_timeAnalyze = timeAnalyze;
		}

		public static TimeAnalyzer Instance
		{
			get
			{
				if (_inctance == null)
				{
					_inctance = new TimeAnalyzer(new AnalyzeDummy());
				}

				return _inctance;
			}
		}

		public void Prepare(AnalyzeType analyzeType)
		{
			_timeAnalyze.Prepare(analyzeType);
		}

		public void End(AnalyzeType analyzeType)
		{
			_timeAnalyze.End(analyzeType);
		}

		public void CheckTime(double startTime, object objectToAnalyze, AnalyzeType analyzeType, double time = 0.0001)
		{
			// The time threshold is passed through explicitly, so the implementation's own default
			// value is not used.
			_timeAnalyze.CheckTime(startTime, objectToAnalyze, analyzeType, time);
		}

		public void CheckTime(double startTime, AnalyzeType analyzeType, double time = 0.0001)
		{
			_timeAnalyze.CheckTime(startTime, analyzeType, time);
		}

		public void StartFrame()
		{
			_timeAnalyze.StartFrame();
		}

		public void EndFrame()
		{
			_timeAnalyze.EndFrame();
		}
		
		private IAnalyze _timeAnalyze;
		private static TimeAnalyzer _inctance;
	}
}
