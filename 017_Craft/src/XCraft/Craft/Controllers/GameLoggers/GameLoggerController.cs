/*
 * Eagerly created singleton that takes terrain timing and memory usage statistics; its method
 * bodies are empty, so calls have no effect. The Lazy fields would create their loggers only on
 * first access of Value.
 */
using System;
using System.Runtime.CompilerServices;
using XCraft.Craft.Controllers.GameLoggers.Terrain;
using XCraft.Craft.Controllers.Loggers.GameLogger.Terrain;

namespace XCraft.Craft.Controllers.GameLoggers
{
	class GameLoggerController
	{
		public static GameLoggerController Instance { get; } = new GameLoggerController();

		private GameLoggerController()
		{
		}

		/// <summary>
		/// AggressiveInlining asks the JIT to inline this call at hot call sites.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void UpdateTerrainStatistic(TerrainLogType terrainLogger, double startTime)
		{
		}

		public void TerrainLoggerFinish()
		{
		}

		public void TerrainLoggerStart(string name)
		{
		}

		public void UpdateMemoryUsageStatistic(long processMemory, long gcMemory , long gpuMemory , float fps , float cpu)
		{
		}

		public readonly Lazy<TerrainLogger> _terrainLogger = new Lazy<TerrainLogger>();
		private readonly Lazy<MemoryUsageLogger> _memoryUsageLogger = new Lazy<MemoryUsageLogger>();
	}
}
