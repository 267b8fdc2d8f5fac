using System;

namespace Core
{
    /// <summary>
    /// Game random numbers with inclusive ranges.
    /// </summary>
    public class Random
    {
        private System.Random m_random;

        public Random()
        {
            m_random = new System.Random();
        }

        public Random(int seed)
        {
            m_random = new System.Random(seed);
        }

        /// <summary>
        /// An integer from min to max, both included.
        /// </summary>
        public int UniformInt(int min, int max)
        {
            return (int)(min + (long)(m_random.NextDouble() * ((long)max - min + 1)));
        }

        /// <summary>
        /// A float from 0 (included) to 1 (excluded).
        /// </summary>
        public float UniformFloat()
        {
            return (float)m_random.NextDouble();
        }

        public float UniformFloat(float min, float max)
        {
            return min + (float)m_random.NextDouble() * (max - min);
        }

        /// <summary>
        /// True with the given probability.
        /// </summary>
        public bool Bool(float probability)
        {
            return m_random.NextDouble() < probability;
        }

        /// <summary>
        /// Normally distributed value (Box-Muller).
        /// </summary>
        public float NormalFloat(float mean, float stddev)
        {
            double u1 = 1.0 - m_random.NextDouble();
            double u2 = m_random.NextDouble();
            return mean + stddev * (float)(Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Cos(2.0 * Math.PI * u2));
        }

        /// <summary>
        /// A vector of a random direction (level when horizontal) and a length from minLength to
        /// maxLength.
        /// </summary>
        public Vector3 UniformVector3(float minLength, float maxLength, bool horizontal)
        {
            Vector3 direction;
            do
            {
                direction = new Vector3(UniformFloat(-1f, 1f), horizontal ? 0f : UniformFloat(-1f, 1f), UniformFloat(-1f, 1f));
            }
            while (direction.LengthSquared() < 0.01f || direction.LengthSquared() > 1f);
            return Vector3.Normalize(direction) * UniformFloat(minLength, maxLength);
        }
    }
}
