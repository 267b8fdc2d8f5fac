using System;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// Whether the player sleeps; each change raises SleepingStateChanged (the game widget shows
    /// the awake button only while it sleeps).
    /// </summary>
    public class ComponentSleep : Component
    {
        public bool IsSleeping { get; private set; }

        public event Action<bool> SleepingStateChanged;

        /// <summary>
        /// The player gets up by its own choice (the awake button).
        /// </summary>
        public void WakeUpManual()
        {
            if (IsSleeping)
            {
                IsSleeping = false;
                SleepingStateChanged?.Invoke(false);
            }
        }
    }
}
