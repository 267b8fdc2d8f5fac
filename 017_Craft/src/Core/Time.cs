using System;
using System.Diagnostics;

namespace Core
{
    /// <summary>
    /// Engine clock. RealTime reads the clock now; RealTimeFrame and FrameDuration are stamped
    /// once per frame by the frame loop.
    /// </summary>
    public static class Time
    {
        private static readonly Stopwatch _stopwatch = Stopwatch.StartNew();

        public static int FrameIndex { get; private set; }

        public static double RealTime => _stopwatch.Elapsed.TotalSeconds;

        public static double RealTimeFrame { get; private set; }

        public static float FrameDuration { get; private set; }

        /// <summary>
        /// True in the frame during which the clock crossed offset + k * period.
        /// </summary>
        public static bool PeriodicEvent(double period, double offset)
        {
            double previous = RealTimeFrame - FrameDuration;
            return Math.Floor((RealTimeFrame - offset) / period) > Math.Floor((previous - offset) / period);
        }

        internal static void BeforeFrame()
        {
            double realTime = RealTime;
            FrameDuration = FrameIndex == 0 ? 0f : (float)(realTime - RealTimeFrame);
            RealTimeFrame = realTime;
            FrameIndex++;
        }
    }
}
