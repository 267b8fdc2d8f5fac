using System.Collections.Generic;

namespace Core.Input.Touch
{
    /// <summary>
    /// The touch screen: the view's touch events as they come (from any thread), handed to the
    /// game a frame at a time.
    /// </summary>
    public static class TouchInput
    {
        private static readonly List<TouchLocation> _queued = new List<TouchLocation>();

        public static IReadOnlyList<TouchLocation> TouchLocations { get; private set; } = new TouchLocation[0];

        public static void HandleTouch(TouchLocation touch)
        {
            lock (_queued)
                _queued.Add(touch);
        }

        /// <summary>
        /// The events since the last frame become this frame's touches.
        /// </summary>
        public static void Update()
        {
            lock (_queued)
            {
                TouchLocations = _queued.ToArray();
                _queued.Clear();
            }
        }
    }
}
