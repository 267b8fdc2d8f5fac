/*
 * Averages memory, FPS and CPU readings over batches of CountToLog calls and writes one
 * information log line per batch.
 */
using Core;

namespace XCraft.Craft.Controllers.GameLoggers
{
	public class MemoryUsageLogger
	{
		public MemoryUsageLogger()
		{
			_logger = LoggerFactory.GetLogger<MemoryUsageLogger>("XCraft.Craft.Controllers.Loggers.GameLogger.MemoryUsageLogger");
		}

		public void UpdateMemoryUsageStatistic(long processMemory, long gcMemory, long gpuMemory, float fps, float cpu)
		{
			_logCounter++;

			_processMemory += processMemory;
			_gcMemory += gcMemory;
			_gpuMemory += gpuMemory;

			_fps += fps;
			_cpu += cpu;

			// Worked example: process memory values of 100, 200, 300, 400 and 500 over five calls
			// sum to 1500, so the fifth call logs 300 and then resets every total and the counter.
			if (_logCounter == CountToLog)
			{
				LogInternal();
				_logCounter = 0;
				_processMemory = 0; 
				_gcMemory = 0; 
				_gpuMemory = 0;
				_fps = 0;
				_cpu = 0;
			}
		}

		private void LogInternal()
		{
			// The long totals use integer division and truncate, while FPS and CPU stay float; the
			// 00 format pads them to at least two digits.
			var processMemory = _processMemory / CountToLog;
			var gcMemory = _gcMemory / CountToLog;
			var gpuMemory = _gpuMemory / CountToLog;
			var cpu = _cpu / CountToLog;
			var fps = _fps / CountToLog;
			var str = $"MemoryUsageLogger:_PROCESS:_{processMemory}_GC:_{gcMemory}_GPU:_{gpuMemory}_CPU:_{cpu:00}_FPS:_{fps:00}";
			_logger.LogInformation(str, processMemory, gcMemory, gpuMemory, cpu, fps);
		}
		
		public static bool IsEnable;
		private readonly IXCraftLogger _logger;
		private const int CountToLog = 5;
		private int _logCounter;
		private long _processMemory;
		private long _gcMemory;
		private long _gpuMemory;
		private float _fps;
		private float _cpu;
	}
}
