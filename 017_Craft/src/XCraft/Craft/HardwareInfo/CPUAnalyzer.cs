/*
 * Rates the device's CPU by timing a fixed batch of random floating-point math.
 * GetCPUPerformanceLevel runs CPUMathTest with 50000 iterations. That run returns a CPUTestResult
 * holding the elapsed time, whether the batch completed before TestTimeout, and an iteration
 * count. GetCPUPerformanceBasedOnMathTest then maps the result to a DevicePerformance tier and
 * remembers the first result it ever rated.
 */
using System;
using System.Diagnostics;
using Core;
using Random = XCraft.Craft.Helpers.RandomManager;

namespace XCraft.Craft.HardwareInfo
{
	/// <summary>
	/// Immutable outcome of one CPUMathTest run, with a text form that also names the processor
	/// type.
	/// </summary>
	class CPUTestResult
	{
		public int CyclesCount { get; }
		public TimeSpan Time { get; }
		public bool Finished { get; }
		public CPUTestResult(TimeSpan time, bool finished, int cyclesCount)
		{
			CyclesCount = cyclesCount;
			Time = time;
			Finished = finished;
		}
		public override string ToString( )
		{
			// An unfinished run reports the timeout limit instead of its elapsed time.
			if (!Finished)
			{
				return $"Test not finished. Stopped by timeout: {CPUAnalyzer.TestTimeout} ms. CPU: {SystemInfo.ProcessorType}.";
			}
			else
			{
				return $"Test finished with time: {Time.TotalMilliseconds} ms. CPU: {SystemInfo.ProcessorType}. Cycles count: {CyclesCount}.";
			}
		}
	}

	class CPUAnalyzer
	{
		public const long TestTimeout = 1500;

		static IXCraftLogger Logger;
		static float ResultMath;

		public static CPUTestResult CPUTestResultOnStart;

		static CPUAnalyzer()
		{
			Logger = LoggerFactory.GetLogger<CPUAnalyzer>( "XCraft.Craft.HardwareInfo" );
		}

		public static DevicePerformance GetCPUPerformanceLevel()
		{
			CPUTestResult testResult = CPUMathTest( 50000 );
			DevicePerformance perfomance = GetCPUPerformanceBasedOnMathTest( testResult );
			return perfomance;
		}

		private static DevicePerformance GetCPUPerformanceBasedOnMathTest( CPUTestResult testResult )
		{
			// Only the first result rated is kept, so later calls leave CPUTestResultOnStart
			// unchanged.
			if (CPUTestResultOnStart == null)
			{
				CPUTestResultOnStart = testResult;
			}

			// A run cut off by the timeout gets the lowest tier whatever its time.
			if( !testResult.Finished )
				return DevicePerformance.ExtraLow;

			//time of test if device high-end <470
			//time of test if device mid-range <985

			double testTime = testResult.Time.TotalMilliseconds;
			// Worked example: 600 ms is not under 470 but is under 985, giving Medium; exactly 985
			// ms falls through to Low.
			if( testTime < 470 )
			{
				return DevicePerformance.High;
			}
			else if( testTime < 985 )
			{
				return DevicePerformance.Medium;
			}
			else
				return DevicePerformance.Low;
		}

		public static CPUTestResult CPUMathTest( int cyclesCount )
		{
			var stopwatch = new Stopwatch();
			stopwatch.Start();

			// The local generator is seeded from RandomManager, so after RandomManager.SetSeed the
			// same inputs repeat; each input below lies in [0, 8).
			var rnd = new System.Random( Random.Next( System.Int32.MinValue, System.Int32.MaxValue ) );
			var maxMathValue = 8.0f;

			for( int i = 0; i < cyclesCount; i++ )
			{
				float x = (float)rnd.NextDouble() * maxMathValue;
				float y = (float)rnd.NextDouble() * maxMathValue;
				float bx = (float)rnd.NextDouble() * maxMathValue;
				float by = (float)rnd.NextDouble() * maxMathValue;

				float power = MathUtils.Min( MathUtils.Pow( x, y ), MathUtils.Pow( bx, by )  );
				float log = MathUtils.Min( MathUtils.Log( x, y), MathUtils.Log( bx, by ) );


				var cos = MathUtils.Pow( MathUtils.Cos( power * 0.01745329f ), MathUtils.Cos( log * 0.01745329f ) );
				var sin = MathUtils.Pow( MathUtils.Sin( power * 0.01745329f ), MathUtils.Sin( log * 0.01745329f ) );
				var tan = MathUtils.Pow( MathUtils.Tan( power * 0.01745329f ), MathUtils.Tan( log * 0.01745329f ) );

				float cos2 = MathUtils.Pow( MathUtils.Pow( MathUtils.Acos( cos * 0.01745329f ), MathUtils.Acos( sin * 0.01745329f ) ), MathUtils.Acos( tan * 0.01745329f ) );
				float sin2 = MathUtils.Pow( MathUtils.Pow( MathUtils.Asin( cos * 0.01745329f ), MathUtils.Asin( sin * 0.01745329f ) ), MathUtils.Asin( tan * 0.01745329f ) );
				float tan2 = MathUtils.Pow( MathUtils.Pow( MathUtils.Atan( cos * 0.01745329f ), MathUtils.Atan( sin * 0.01745329f ) ), MathUtils.Atan( tan * 0.01745329f ) );

				float lastUnsuedMathParam = MathUtils.Pow(MathUtils.Pow( MathUtils.Cos( cos2 * 0.01745329f ), MathUtils.Sin( cos2 * 0.01745329f ) ), MathUtils.Tan( cos2 * 0.01745329f ));
				float lastUnsuedMathParam2 = MathUtils.Pow(MathUtils.Pow( MathUtils.Cos( sin2 * 0.01745329f ), MathUtils.Sin( sin2 * 0.01745329f ) ), MathUtils.Tan( sin2 * 0.01745329f ));
				float lastUnsuedMathParam3 = MathUtils.Pow(MathUtils.Pow( MathUtils.Cos( tan2 * 0.01745329f ), MathUtils.Sin( tan2 * 0.01745329f ) ), MathUtils.Tan( tan2 * 0.01745329f ));

				// Each iteration overwrites the shared static ResultMath with its product.
				ResultMath = lastUnsuedMathParam * lastUnsuedMathParam2 * lastUnsuedMathParam3;


				// The limit is checked only after an iteration's math, so a run can pass
				// TestTimeout by up to one iteration. The count reported is i, the zero-based
				// index of that iteration.
				if( stopwatch.ElapsedMilliseconds > TestTimeout )
				{
					stopwatch.Stop();
					return new CPUTestResult( stopwatch.Elapsed, false, i );
				}
			}

			stopwatch.Stop();
			return new CPUTestResult( stopwatch.Elapsed, true, cyclesCount );
		}

		/// <summary>
		/// Constructing an instance only resets the shared ResultMath; every other member is
		/// static.
		/// </summary>
		public CPUAnalyzer()
		{
			ResultMath = 0;
		}
	}
}
