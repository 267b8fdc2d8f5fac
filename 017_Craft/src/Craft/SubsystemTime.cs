using System;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// Game time in seconds, advanced by the frame's update; a tick is a twentieth of a second.
    /// </summary>
    public class SubsystemTime : Subsystem, IUpdateable
    {
        public const double TickDuration = 0.05;

        /// <summary>
        /// True in the frame during which game time crossed a tick.
        /// </summary>
        public static bool IsTick { get; private set; }

        public double GameTime { get; private set; }

        public float GameTimeDelta { get; private set; }

        /// <summary>
        /// Time runs before every other update of the frame.
        /// </summary>
        public int UpdateOrder => int.MinValue;

        public void Update(float dt)
        {
            GameTimeDelta = dt;
            GameTime += dt;
            IsTick = PeriodicGameTimeEvent(TickDuration, 0.0);
        }

        /// <summary>
        /// True in the frame during which game time crossed offset + k * period.
        /// </summary>
        public bool PeriodicGameTimeEvent(double period, double offset)
        {
            double previous = GameTime - GameTimeDelta;
            return Math.Floor((GameTime - offset) / period) > Math.Floor((previous - offset) / period);
        }

        public bool IsTimePassedFromTicks(int ticks, double fromGameTime)
        {
            return GameTime - fromGameTime >= ticks * TickDuration;
        }
    }
}
