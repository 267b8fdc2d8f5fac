/*
 * Measures how long parts of a frame take, using Core.Time.RealTime as the clock. Callers take a
 * start time, run the work, then call CheckTime. Four analyze types collect per-class text lines
 * in their own StringBuilder, bracketed by Prepare, which clears it, and End, which adds a
 * separator. The other types keep only their last duration, in static fields shared by every
 * instance.
 */
using System.Text;

namespace XCraft.Craft.Controllers.Performance.TimeAnalyzer
{
	public class Analyze : IAnalyze
	{
		public Analyze()
		{
			_subsystemUpdate = new StringBuilder();
			_widgetsManagerUpdate = new StringBuilder();
			_subsystemDrawingDraw = new StringBuilder();
			_widgetsManagerDraw = new StringBuilder();
		}

		public void CheckTime(double startTime, object objectToAnalyze, AnalyzeType analyzeType, double time = 0.0001)
		{
			var className = objectToAnalyze.GetType().Name;
			float workingTime = (float) (Core.Time.RealTime - startTime);
			// Only durations above the threshold are kept; with the default 0.0001, a start of
			// 10.0 and a current time of 10.0003 give 0.0003, which is recorded.
			if (workingTime > time)
			{
				var result = GetStringBuilder(analyzeType);
				if (result != null)
				{
					// Builder types get one line naming the measured object's runtime class; any
					// other type stores the duration through SetResult instead.
					result.Append(string.Format("{0}: {1}  \n", className, workingTime));
				}
				else
				{
					SetResult(analyzeType, workingTime);
				}
			}
		}

		public void CheckTime(double startTime, AnalyzeType analyzeType, double time = 0.0001)
		{
			float workingTime = (float)(Core.Time.RealTime - startTime);
			// This overload always goes through SetResult, which has no case for the four builder
			// types, so for them nothing is kept.
			if (workingTime > time)
			{
				SetResult(analyzeType, workingTime);
			}
		}

		public void End(AnalyzeType analyzeType)
		{
			var str = GetStringBuilder(analyzeType);
			str?.Append("=============================================================");
		}

		public void EndFrame()
		{
			float endFrame = (float) (Core.Time.RealTime - _startFrame);
		}

		public void Prepare(AnalyzeType analyzeType)
		{
			var str = GetStringBuilder(analyzeType);
			if (str != null)
			{
				str.Clear();
			}
			else
			{
				// For types without a builder, Prepare resets the stored duration to zero.
				SetResult(analyzeType, 0);
			}
		}

		public void StartFrame()
		{
			_startFrame = (float) Core.Time.RealTime;
		}

		#region Private Methods

		private StringBuilder GetStringBuilder(AnalyzeType analyzeType)
		{
			switch (analyzeType)
			{
				case AnalyzeType.SubsystemUpdate:
					return _subsystemUpdate;
				case AnalyzeType.WidgetsManagerUpdate:
					return _widgetsManagerUpdate;
				case AnalyzeType.SubsystemDrawingDraw:
					return _subsystemDrawingDraw;
				case AnalyzeType.WidgetsManagerDraw:
					return _widgetsManagerDraw;
			}

			// Null tells callers that the type keeps a single value rather than text.
			return null;
		}

		private void SetResult(AnalyzeType analyzeType, float working)
		{
			// Types with no case here, including the four builder types, leave every field
			// unchanged.
			switch (analyzeType)
			{
				case AnalyzeType.TerrainUpdateTime:
					Analyze.subsystemTerrain.UpdateWorkingTime = working;
					break;
				case AnalyzeType.UpdateTime:
					Analyze.program.UpdateTime = working;
					break;
				case AnalyzeType.DrawTime:
					Analyze.program.DrawTime = working;
					break;
				case AnalyzeType.DialogsUpdateTime:
					Analyze.program.DialogsUpdateTime = working;
					break;
				case AnalyzeType.WidgetsUpdateTime:
					Analyze.program.WidgetsUpdateTime = working;
					break;
				case AnalyzeType.PerformanceUpdateTime:
					Analyze.program.PerformanceUpdateTime = working;
					break;
				case AnalyzeType.WidgetsDrawTime:
					Analyze.program.WidgetsDrawTime = working;
					break;
				case AnalyzeType.PerformanceDrawTime:
					Analyze.program.PerformanceDrawTime = working;
					break;
				case AnalyzeType.BeforeFrameTime:
					Analyze.window.BeforeFrameTime = working;
					break;
				case AnalyzeType.AfterFrameTime:
					Analyze.window.AfterFrameTime = working;
					break;
				case AnalyzeType.SwapBuffersTime:
					Analyze.window.SwapBuffersTime = working;
					break;
				case AnalyzeType.UpdateProjectTime:
					Analyze.gameScreen.UpdateProjectTime = working;
					break;
				case AnalyzeType.SavingProjectTime:
					Analyze.gameScreen.SavingProjectTime = working;
					break;
			}
		}

		/// <summary>
		/// These static holders keep the latest duration per type and are shared by all Analyze
		/// instances.
		/// </summary>
		private static class subsystemTerrain
		{
			public static float UpdateWorkingTime;
		}

		private static class program
		{
			public static float UpdateTime;
			public static float DrawTime;
			public static float DialogsUpdateTime;
			public static float WidgetsUpdateTime;
			public static float PerformanceUpdateTime;
			public static float WidgetsDrawTime;
			public static float PerformanceDrawTime;
		}

		private static class gameScreen
		{
			public static float UpdateProjectTime;
			public static float AnaliticProjectTime;
			public static float SavingProjectTime;
		}

		private static class window
		{
			public static float BeforeFrameTime;
			public static float AfterFrameTime;
			public static float SwapBuffersTime;
		}

		#endregion
		
		public const float UpperFrameLimmitLogInSec = 0.06f;
		
		private StringBuilder _subsystemUpdate;
		private StringBuilder _widgetsManagerUpdate;
		private StringBuilder _subsystemDrawingDraw;
		private StringBuilder _widgetsManagerDraw;
		private float _startFrame;
	}
}
