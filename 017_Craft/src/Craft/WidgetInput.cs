using System.Collections.Generic;
using System.Linq;
using Core;
using Core.Input;

namespace Craft
{
    /// <summary>
    /// The input of one frame as widgets read it: the touches, and what they amount to (a tap
    /// where a touch came down, a press where one is held, a click where one went up after
    /// starting at Click.Start), the back key and a two-finger zoom.
    /// </summary>
    public class WidgetInput
    {
        /// <summary>
        /// No input: what the widgets under a dialog get.
        /// </summary>
        public static readonly WidgetInput None = new WidgetInput();

        private readonly Dictionary<int, Vector2> _touchStarts = new Dictionary<int, Vector2>();

        private readonly Dictionary<int, Vector2> _lastPositions = new Dictionary<int, Vector2>();

        public IReadOnlyList<TouchLocation> TouchLocations { get; private set; } = new TouchLocation[0];

        public Vector2? Tap { get; private set; }

        public Vector2? Press { get; private set; }

        public (Vector2 Start, Vector2 End)? Click { get; private set; }

        public bool Back { get; private set; }

        /// <summary>
        /// The ratio by which the distance between two held touches changed since the last frame.
        /// </summary>
        public float? Zoom { get; private set; }

        public void Update(IReadOnlyList<TouchLocation> touches, bool back)
        {
            TouchLocations = touches;
            Back = back;
            Tap = null;
            Press = null;
            Click = null;
            Zoom = null;
            TouchLocation[] held = touches.Where(t => t.State != TouchLocationState.Released).ToArray();
            if (held.Length == 2 && _lastPositions.TryGetValue(held[0].Id, out Vector2 last0) && _lastPositions.TryGetValue(held[1].Id, out Vector2 last1))
            {
                float before = Vector2.Distance(last0, last1);
                if (before > 0f)
                    Zoom = Vector2.Distance(held[0].Position, held[1].Position) / before;
            }
            foreach (TouchLocation touch in touches)
            {
                switch (touch.State)
                {
                    case TouchLocationState.Pressed:
                        _touchStarts[touch.Id] = touch.Position;
                        Tap = touch.Position;
                        Press = touch.Position;
                        break;
                    case TouchLocationState.Moved:
                        Press = touch.Position;
                        break;
                    case TouchLocationState.Released:
                        if (_touchStarts.TryGetValue(touch.Id, out Vector2 start))
                            Click = (start, touch.Position);
                        _touchStarts.Remove(touch.Id);
                        break;
                }
                if (touch.State == TouchLocationState.Released)
                    _lastPositions.Remove(touch.Id);
                else
                    _lastPositions[touch.Id] = touch.Position;
            }
        }
    }
}
