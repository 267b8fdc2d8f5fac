namespace Craft
{
    /// <summary>
    /// Repeats a held press in game time: it counts on the frame the press starts, then after FirstDelay every
    /// Interval while it lasts. One repeater may serve several buttons; the one pressed first holds it.
    /// </summary>
    public class AutoRepeater
    {
        public const double FirstDelay = 0.4;
        public const double Interval = 0.1;

        private readonly SubsystemTime _subsystemTime;
        private ClickableWidget _holder;
        private double _nextTime;

        public AutoRepeater(SubsystemTime subsystemTime)
        {
            _subsystemTime = subsystemTime;
        }

        public bool Repeat(ClickableWidget widget, bool isPressed)
        {
            var now = _subsystemTime.GameTime;
            if (!isPressed)
            {
                if (_holder == widget)
                    _holder = null;
                return false;
            }
            if (_holder == null)
            {
                _holder = widget;
                _nextTime = now + FirstDelay;
                return true;
            }
            if (_holder != widget || now < _nextTime)
                return false;
            _nextTime += Interval;
            return true;
        }
    }
}
