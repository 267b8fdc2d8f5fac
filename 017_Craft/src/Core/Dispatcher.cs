using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Core
{
    /// <summary>
    /// Queue of actions run on the main thread, once per frame by the frame loop.
    /// </summary>
    public static class Dispatcher
    {
        private static readonly List<Action> _actions = new List<Action>();

        internal static Thread MainThread;

        public static void Dispatch(Action action, bool waitUntilCompleted = false)
        {
            if (waitUntilCompleted && Thread.CurrentThread == MainThread)
            {
                action();
                return;
            }
            if (!waitUntilCompleted)
            {
                lock (_actions)
                    _actions.Add(action);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Exception exception = null;
                lock (_actions)
                {
                    _actions.Add(() =>
                    {
                        try { action(); }
                        catch (Exception e) { exception = e; }
                        finally { done.Set(); }
                    });
                }
                done.Wait();
                if (exception != null)
                    ExceptionDispatchInfo.Capture(exception).Throw();
            }
        }

        internal static void ExecuteActionsOnCurrentThread()
        {
            Action[] actions;
            lock (_actions)
            {
                actions = _actions.ToArray();
                _actions.Clear();
            }
            foreach (Action action in actions)
                action();
        }
    }
}
