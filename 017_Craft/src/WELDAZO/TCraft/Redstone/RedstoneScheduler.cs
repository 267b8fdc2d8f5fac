/*
 * Queues one-off actions under the redstone tick they should run on and runs them when that tick
 * is processed. TellOnce appends to the list for a tick, creating it when absent, so several
 * actions on one tick run in the order they were added. RunJobs invokes each action, then flags
 * its receiver as updated, and discards the tick's list. Every tenth tick it also purges lists
 * left under earlier ticks that never ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELDAZO.TCraft.Redstone
{
    public class RedstoneScheduler
    {
        /// <summary>
        /// Pairs an action with the component that must be re-evaluated after it runs.
        /// </summary>
        private struct RedstoneScheduledAction
        {
            public RedstoneComponent Receiver;
            public Action Action;
        }

        private readonly Dictionary<long, List<RedstoneScheduledAction>> _schedulers
            = new Dictionary<long, List<RedstoneScheduledAction>>();

        public void TellOnce(RedstoneComponent receiver, long redstoneTick, Action action)
        {
            List<RedstoneScheduledAction> scheduler;
            if (_schedulers.TryGetValue(redstoneTick, out scheduler))
            {
                scheduler.Add(new RedstoneScheduledAction {Receiver = receiver, Action = action});
            }
            else
            {
                scheduler = new List<RedstoneScheduledAction>
                {
                    new RedstoneScheduledAction {Receiver = receiver, Action = action}
                };
                _schedulers.Add(redstoneTick, scheduler);
            }
        }

        public void RunJobs(long redstoneTick)
        {
            if (_schedulers.TryGetValue(redstoneTick, out var scheduler))
            {
                foreach (var redstoneScheduledAction in scheduler)
                {
                    redstoneScheduledAction.Action.Invoke();
                    // Flagged after the action so the receiver is re-checked with the state the
                    // action just set.
                    redstoneScheduledAction.Receiver.IsUpdated = true;
                }
                _schedulers.Remove(redstoneTick);
            }

            // Cleanup for ticks that were skipped; at tick 20 every list under a key below 20 is
            // dropped, and ToList takes the keys first so removal does not disturb the
            // enumeration.
            if (redstoneTick % 10 == 0)
            {
                var oldSchedulers = _schedulers.Keys.Where(k => k < redstoneTick).ToList();
                foreach (var oldScheduler in oldSchedulers)
                    _schedulers.Remove(oldScheduler);
            }
        }
    }
}
