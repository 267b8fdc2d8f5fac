namespace Core
{
    /// <summary>
    /// The average of the samples added over each period of real time: Value holds the average of
    /// the last period that ended.
    /// </summary>
    public class RunningAverage
    {
        private readonly float m_period;

        /// <summary>
        /// The first sample ends a period at once, so Value is a sample's from the start.
        /// </summary>
        private double m_startTime = double.NegativeInfinity;

        private float m_sum;

        private int m_count;

        public float Value { get; private set; }

        public RunningAverage(float period)
        {
            m_period = period;
        }

        /// <summary>
        /// True when this sample ended a period, so Value is new.
        /// </summary>
        public bool AddSample(float sample)
        {
            m_sum += sample;
            m_count++;
            double realTime = Time.RealTime;
            if (realTime - m_startTime < m_period)
            {
                return false;
            }
            Value = m_sum / m_count;
            m_sum = 0f;
            m_count = 0;
            m_startTime = realTime;
            return true;
        }
    }
}
