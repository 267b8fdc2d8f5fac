namespace XCraft.Craft.Controllers.Performance.TimeAnalyzer
{
	/// <summary>
	/// The timed parts of a frame.
	/// </summary>
	public enum AnalyzeType
	{
		SubsystemUpdate,
		WidgetsManagerUpdate,
		SubsystemDrawingDraw,
		WidgetsManagerDraw,
		TerrainUpdateTime,
		UpdateTime,
		DrawTime,
		DialogsUpdateTime,
		WidgetsUpdateTime,
		PerformanceUpdateTime,
		WidgetsDrawTime,
		PerformanceDrawTime,
		BeforeFrameTime,
		AfterFrameTime,
		SwapBuffersTime,
		UpdateProjectTime,
		SavingProjectTime
	}
}
